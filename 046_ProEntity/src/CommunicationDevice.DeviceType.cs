/*
 * Lists the kinds of communication device as one enum nested in ICommunicationDevice.Types.
 */
using System.Reactive;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading;
using System.Reactive.Threading.Tasks;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICommunicationDevice
{
    public partial class Types
    {
        public enum DeviceType
        {
            /// <summary>
            /// Members are numbered by position, from Dmx as 0 up to StatCrew as 23, so inserting
            /// or reordering members changes every later value.
            /// </summary>
            Dmx,
            Midi,
            Amp,
            Citp,
            GlobalCache,
            Gvg100,
            Rosstalk,
            SonyBvs,
            SonyBvw,
            Vdcp,
            AllAmerican8000,
            AllAmerican9000,
            Daktronics,
            DaktronicsTv,
            ElectroMech,
            Eversan,
            FairPlayMp70,
            Harris,
            Jugs,
            Oes,
            Scorebird,
            Scorebot,
            Stalker,
            /// <summary>
            /// Kinds added after StatCrew leave the existing values unchanged.
            /// </summary>
            StatCrew,
        }
    }
}
