/*
 * Holds one instance of each of the eight media effect types, serialized as a data contract with
 * each concrete type declared known. A new collection starts with every effect at its defaults,
 * and Clone gives each effect its own copy.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine
{
    [DataContractAttribute( Name = "RVMediaEffectsCollection" )]
    [KnownType( typeof( HSVEffect ) )]
    [KnownType( typeof( HeatSignatureEffect ) )]
    [KnownType( typeof( ColorFilterEffect ) )]
    [KnownType( typeof( ImageBlurEffect ) )]
    [KnownType( typeof( EdgeBlurEffect ) )]
    [KnownType( typeof( ColorInvertEffect ) )]
    [KnownType( typeof( SepiaEffect ) )]
    [KnownType( typeof( GrayInvertEffect ) )]
    public class RVMediaEffectsCollection
    {
        /// <summary>
        /// The setters are private, so outside code can change an effect's values but cannot swap
        /// the effect object itself.
        /// </summary>
        [DataMember]
        public HSVEffect HSV { get; private set; }

        [DataMember]
        public HeatSignatureEffect HeatSignature { get; private set; }

        [DataMember]
        public ColorFilterEffect ColorFilter { get; private set; }

        [DataMember]
        public ImageBlurEffect ImageBlur { get; private set; }

        [DataMember]
        public EdgeBlurEffect EdgeBlur { get; private set; }

        [DataMember]
        public ColorInvertEffect ColorInvert { get; private set; }

        [DataMember]
        public SepiaEffect Sepia { get; private set; }

        [DataMember]
        public GrayInvertEffect GrayInvert { get; private set; }

        /// <summary>
        /// Builds a new list on every read, in a fixed order, so adding or removing items on it
        /// does not change the collection. The entries are the same effect objects that the
        /// properties hold.
        /// </summary>
        [DataMember]
        public ICollection<MediaEffect> Items
        {
            get
            {
                return new List<MediaEffect>() {
                    HSV,
                    HeatSignature,
                    ColorFilter,
                    ImageBlur,
                    EdgeBlur,
                    ColorInvert,
                    Sepia,
                    GrayInvert,
                };
            }
        }

        public RVMediaEffectsCollection()
        {
            HSV = new HSVEffect();
            HeatSignature = new HeatSignatureEffect();
            ColorFilter = new ColorFilterEffect();
            ImageBlur = new ImageBlurEffect();
            EdgeBlur = new EdgeBlurEffect();
            ColorInvert = new ColorInvertEffect();
            Sepia = new SepiaEffect();
            GrayInvert = new GrayInvertEffect();
        }

        public RVMediaEffectsCollection Clone()
        {
            // The parameterless constructor first creates fresh effects, and the initializer then
            // replaces each one with a clone of this collection's effect. The private setters are
            // reachable because the initializer runs inside the class.
            RVMediaEffectsCollection collection = new RVMediaEffectsCollection()
            {
                HeatSignature = HeatSignature.Clone() as HeatSignatureEffect,
                HSV = HSV.Clone() as HSVEffect,
                ColorInvert = ColorInvert.Clone() as ColorInvertEffect,
                Sepia = Sepia.Clone() as SepiaEffect,
                GrayInvert = GrayInvert.Clone() as GrayInvertEffect,
                ImageBlur = ImageBlur.Clone() as ImageBlurEffect,
                EdgeBlur = EdgeBlur.Clone() as EdgeBlurEffect,
                ColorFilter = ColorFilter.Clone() as ColorFilterEffect,
            };
            return collection;
        }
    }
}
