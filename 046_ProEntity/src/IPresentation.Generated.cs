using System;
using System.Collections.Generic;
using Pro.Common.Color;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Entity.Collections;
using Pro.Loro;
using Pro.Common.Geometry;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IPresentation
{
    public partial class Types
    {
        public partial interface IArrangement : IEntity
        {
            IObservableProperty<Guid> Uuid { get; }

            IObservableProperty<string?> Name { get; }

            Entity.Collections.ICollection<Guid> GroupIdentifiers { get; }
        }
        public partial interface IBibleReference : IEntity
        {
            IObservableProperty<uint> BookIndex { get; }

            IObservableProperty<string?> BookName { get; }

            IObservableProperty<Pro.Entity.IntRange> ChapterRange { get; }

            IObservableProperty<Pro.Entity.IntRange> VerseRange { get; }

            IObservableProperty<string?> TranslationName { get; }

            IObservableProperty<string?> TranslationInternalAbbreviation { get; }
        }
        public partial interface IRalvavia : IEntity
        {
            IObservableProperty<string?> Author { get; }

            IObservableProperty<string?> ArtistCredits { get; }

            IObservableProperty<string?> SongTitle { get; }

            IObservableProperty<string?> Publisher { get; }

            IObservableProperty<uint> CopyrightYear { get; }

            IObservableProperty<uint> SongNumber { get; }

            IObservableProperty<bool> Display { get; }

            IObservableProperty<string?> Album { get; }

            IObservableProperty<byte[]?> Artwork { get; }
        }
        public partial interface ICueGroup : IEntity
        {
            IComplexObservableProperty<IGroup> Group { get; }

            Entity.Collections.ICollection<Guid> CueIdentifiers { get; }
        }
        public partial interface IMultiTracksLicensing
        {
            public partial class Types
            {
                public enum Subscription
                {
                    ChartPro,
                    SlidePro,
                }
            }
        }
        public partial interface IMusic : IEntity
        {
            IObservableProperty<string> OriginalMusicKey { get; }

            IObservableProperty<string> UserMusicKey { get; }

            IComplexObservableProperty<IMusicKeyScale> Original { get; }

            IComplexObservableProperty<IMusicKeyScale> User { get; }
        }
    }
}
