/*
 * Models a layer entity and the types nested under it: a saved layer preset, and a blending
 * setting that is a tagged union of a standard mode with opacity or a matte, which is itself a
 * union of alpha, luma or white. Every class reads and writes its fields through EntityBase or
 * UnionFieldBase helpers keyed by property name, and translates those names to stored key strings
 * with PropNameToKey and the reverse KeyToPropName. Collection and union members are created once
 * in a constructor and exposed as get-only properties. The union classes add PropNameToType, which
 * names the case each member stands for.
 */
using System;
using System.Drawing;

#nullable disable

namespace Pro.EntityModels.Impl
{
    internal class Layer : EntityFramework.Impl.EntityBase, ILayer
    {
		/// <summary>
		/// Identity is a nested IUUID entity fetched with GetEntity, not a plain string or Guid.
		/// </summary>
		public IUUID Uuid
        {
            get { return GetEntity<IUUID>("Uuid"); }
            set { SetEntity("Uuid", value); }
        }

        public string Name
        {
            get { return GetString("Name"); }
            set { SetValue("Name", value); }
        }

        /// <summary>
        /// Color, HotKey and Transition are nested entities, fetched and stored whole with
        /// GetEntity and SetEntity.
        /// </summary>
        public IColor Color
        {
            get { return GetEntity<IColor>("Color"); }
            set { SetEntity("Color", value); }
        }

        /// <summary>
        /// Muted and Hidden are independent bools under separate keys; nothing in this class ties
        /// one to the other.
        /// </summary>
        public bool Muted
        {
            get { return GetBool("Muted"); }
            set { SetValue("Muted", value); }
        }

        public bool Hidden
        {
            get { return GetBool("Hidden"); }
            set { SetValue("Hidden", value); }
        }

        /// <summary>
        /// BlendMode and Opacity here are written under this layer's own keys blend_mode__6 and
        /// opacity__7, apart from the Mode and Opacity that the Standard blending case stores in
        /// its own entity.
        /// </summary>
        public ILayer.Types.BlendMode BlendMode
        {
            get { return GetEnum<ILayer.Types.BlendMode>("BlendMode"); }
            set { SetEnum("BlendMode", value); }
        }

        /// <summary>
        /// Stored as a double through SetValue; no range is checked in this class.
        /// </summary>
        public double Opacity
        {
            get { return GetDouble("Opacity"); }
            set { SetValue("Opacity", value); }
        }

        /// <summary>
        /// Refers to other objects by IUUID entity rather than holding them; EffectsPresetUuid and
        /// LayerPresetUuid work the same way.
        /// </summary>
        public IUUID SelectedTargetSetUuid 
        {
            get { return GetEntity<IUUID>("SelectedTargetSetUuid"); }
            set { SetEntity("SelectedTargetSetUuid", value); }
        }

        public IUUID EffectsPresetUuid
        {
            get { return GetEntity<IUUID>("EffectsPresetUuid"); }
            set { SetEntity("EffectsPresetUuid", value); }
        }

        /// <summary>
        /// A double with no unit or range checked here.
        /// </summary>
        public double EffectsBuildDuration
        {
            get { return GetDouble("EffectsBuildDuration"); }
            set { SetValue("EffectsBuildDuration", value); }
        }

        public IUUID LayerPresetUuid
        {
            get { return GetEntity<IUUID>("LayerPresetUuid"); }
            set { SetEntity("LayerPresetUuid", value); }
        }

        public IHotKey HotKey
        {
            get { return GetEntity<IHotKey>("HotKey"); }
            set { SetEntity("HotKey", value); }
        }

        public ITransition Transition
		{
            get { return GetEntity<ITransition>("Transition"); }
            set { SetEntity("Transition", value); }
        }

        /// <summary>
        /// Get-only: the array field is made once in the constructor, so callers change its
        /// contents rather than replacing it.
        /// </summary>
        public EntityFramework.IArrayField<IEffect> Effects { get; }

        /// <summary>
        /// Holds the Blending entity, whose single member is the BlendingType union that picks
        /// Standard or Matte.
        /// </summary>
        public ILayer.Types.IBlending Blend
		{
            get { return GetEntity<ILayer.Types.IBlending>("Blend"); }
            set { SetEntity("Blend", value); }
        }
        

        /// <summary>
        /// The enableCRDT flag is passed straight to EntityBase.
        /// </summary>
        public Layer(bool enableCRDT) : base(enableCRDT) {

            // Effects has no setter, so the constructor is the only place it is created; its name
            // "Effects" is listed in PropNameToKey as "effects__14".
            Effects = CreateArray<IEffect>("Effects");
        }
        /// <summary>
        /// Fifteen names map to keys numbered 1 to 15 in declaration order, for example
        /// "SelectedTargetSetUuid" to "selected_target_set_uuid__8"; an unlisted name throws
        /// InvalidOperationException.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch(propName)
            {
                case "Uuid": return "uuid__1";
                case "Name": return "name__2";
                case "Color": return "color__3";
                case "Muted": return "muted__4";
                case "Hidden": return "hidden__5";
                case "BlendMode": return "blend_mode__6";
                case "Opacity": return "opacity__7";
                case "SelectedTargetSetUuid": return "selected_target_set_uuid__8";
                case "EffectsPresetUuid": return "effects_preset_uuid__9";
                case "EffectsBuildDuration": return "effects_build_duration__10";
                case "LayerPresetUuid": return "layer_preset_uuid__11";
                case "HotKey": return "hot_key__12";
                case "Transition": return "transition__13";
                case "Effects": return "effects__14";
                case "Blend": return "blend__15";
            }
            throw new InvalidOperationException("Unknown property name");
        }

        /// <summary>
        /// Exact inverse of PropNameToKey; an unlisted key gives null instead of an exception, so
        /// adding a property means adding a case to both switches.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "uuid__1": return "Uuid";
                case "name__2": return "Name";
                case "color__3": return "Color";
                case "muted__4": return "Muted";
                case "hidden__5": return "Hidden";
                case "blend_mode__6": return "BlendMode";
                case "opacity__7": return "Opacity";
                case "selected_target_set_uuid__8": return "SelectedTargetSetUuid";
                case "effects_preset_uuid__9": return "EffectsPresetUuid";
                case "effects_build_duration__10": return "EffectsBuildDuration";
                case "layer_preset_uuid__11": return "LayerPresetUuid";
                case "hot_key__12": return "HotKey";
                case "transition__13": return "Transition";
                case "effects__14": return "Effects";
                case "blend__15": return "Blend";
            }
            return null;
        }

		public class Types
		{
            /// <summary>
            /// A named preset that wraps a whole ILayer entity under its own Uuid and Name, keyed
            /// "uuid__1" to "layer__3".
            /// </summary>
            internal class Preset : EntityFramework.Impl.EntityBase, ILayer.Types.IPreset
            {
                public IUUID Uuid
                {
                    get { return GetEntity<IUUID>("Uuid"); }
                    set { SetEntity("Uuid", value); }
                }

                public string Name
                {
                    get { return GetString("Name"); }
                    set { SetValue("Name", value); }
                }

                /// <summary>
                /// The layer is held as an ILayer entity through GetEntity, unlike
                /// Layer.LayerPresetUuid, which refers to a preset only by IUUID.
                /// </summary>
                public ILayer Layer
                {
                    get { return GetEntity<ILayer>("Layer"); }
                    set { SetEntity("Layer", value); }
                }
                

                public Preset(bool enableCRDT) : base(enableCRDT) {
                }
                /// <summary>
                /// Keys restart at 1 within Preset, so "uuid__1" and "name__2" here belong to the
                /// preset's own key map, not to Layer's.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    switch(propName)
                    {
                        case "Uuid": return "uuid__1";
                        case "Name": return "name__2";
                        case "Layer": return "layer__3";
                    }
                    throw new InvalidOperationException("Unknown property name");
                }

                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "uuid__1": return "Uuid";
                        case "name__2": return "Name";
                        case "layer__3": return "Layer";
                    }
                    return null;
                }
            }

            /// <summary>
            /// Wraps one union member; the chosen blending case lives in BlendingType rather than
            /// in fields of this class.
            /// </summary>
            internal class Blending : EntityFramework.Impl.EntityBase, ILayer.Types.IBlending
            {
                /// <summary>
                /// Get-only; the union object is assigned once in the constructor.
                /// </summary>
                public ILayer.Types.IBlending.Types.IBlendingTypeUnion BlendingType { get; }


                public Blending(bool enableCRDT) : base(enableCRDT) {

                    // Builds the concrete BlendingTypeUnion from the nested Types class, which
                    // implements the IBlendingTypeUnion interface this property exposes.
                    BlendingType = CreateUnion<Types.BlendingTypeUnion>("BlendingType");
                }
                protected override string PropNameToKey(string propName)
                {
                    switch(propName)
                    {
                        // A union member uses a "__union" suffix instead of a numbered key, e.g.
                        // "BlendingType__union".
                        case "BlendingType": return "BlendingType__union";
                    }
                    throw new InvalidOperationException("Unknown property name");
                }

                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "BlendingType__union": return "BlendingType";
                    }
                    return null;
                }

				public class Types
				{
                    /// <summary>
                    /// Standard blending case: a blend mode plus an opacity, keyed "mode__1" and
                    /// "opacity__2".
                    /// </summary>
                    internal class Standard : EntityFramework.Impl.EntityBase, ILayer.Types.IBlending.Types.IStandard
                    {
                        public ILayer.Types.BlendMode Mode
                        {
                            get { return GetEnum<ILayer.Types.BlendMode>("Mode"); }
                            set { SetEnum("Mode", value); }
                        }

                        public double Opacity
                        {
                            get { return GetDouble("Opacity"); }
                            set { SetValue("Opacity", value); }
                        }
                        

                        public Standard(bool enableCRDT) : base(enableCRDT) {
                        }
                        protected override string PropNameToKey(string propName)
                        {
                            switch(propName)
                            {
                                case "Mode": return "mode__1";
                                case "Opacity": return "opacity__2";
                            }
                            throw new InvalidOperationException("Unknown property name");
                        }

                        protected override string KeyToPropName(string key)
                        {
                            switch (key)
                            {
                                case "mode__1": return "Mode";
                                case "opacity__2": return "Opacity";
                            }
                            return null;
                        }
                    }

                    /// <summary>
                    /// Matte blending case; like Blending it only wraps a union, here choosing
                    /// among Alpha, Luma and White.
                    /// </summary>
                    internal class Matte : EntityFramework.Impl.EntityBase, ILayer.Types.IBlending.Types.IMatte
                    {
                        public ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion MatteType { get; }


                        public Matte(bool enableCRDT) : base(enableCRDT) {

                            // Same pattern as Blending: the MatteTypeUnion from the nested Types
                            // class is created here because MatteType has no setter.
                            MatteType = CreateUnion<Types.MatteTypeUnion>("MatteType");
                        }
                        protected override string PropNameToKey(string propName)
                        {
                            switch(propName)
                            {
                                // Mapped to "MatteType__union", following the same suffix rule as
                                // "BlendingType__union".
                                case "MatteType": return "MatteType__union";
                            }
                            throw new InvalidOperationException("Unknown property name");
                        }

                        protected override string KeyToPropName(string key)
                        {
                            switch (key)
                            {
                                case "MatteType__union": return "MatteType";
                            }
                            return null;
                        }

						public class Types
						{
                            /// <summary>
                            /// Alpha and Luma each carry only an Inverted flag under the same key
                            /// "inverted__1"; they differ by type, which MatteTypeUnion tells apart
                            /// by the member they are stored in.
                            /// </summary>
                            internal class Alpha : EntityFramework.Impl.EntityBase, ILayer.Types.IBlending.Types.IMatte.Types.IAlpha
                            {
                                public bool Inverted
                                {
                                    get { return GetBool("Inverted"); }
                                    set { SetValue("Inverted", value); }
                                }
                                

                                public Alpha(bool enableCRDT) : base(enableCRDT) {
                                }
                                /// <summary>
                                /// This key map belongs to Alpha alone, so changing it does not
                                /// change Luma's identical map.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    switch(propName)
                                    {
                                        case "Inverted": return "inverted__1";
                                    }
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                protected override string KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "inverted__1": return "Inverted";
                                    }
                                    return null;
                                }
                            }

                            internal class Luma : EntityFramework.Impl.EntityBase, ILayer.Types.IBlending.Types.IMatte.Types.ILuma
                            {
                                public bool Inverted
                                {
                                    get { return GetBool("Inverted"); }
                                    set { SetValue("Inverted", value); }
                                }
                                

                                public Luma(bool enableCRDT) : base(enableCRDT) {
                                }
                                protected override string PropNameToKey(string propName)
                                {
                                    switch(propName)
                                    {
                                        case "Inverted": return "inverted__1";
                                    }
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                protected override string KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "inverted__1": return "Inverted";
                                    }
                                    return null;
                                }
                            }

                            /// <summary>
                            /// White carries no fields, so only its position in the union carries
                            /// meaning.
                            /// </summary>
                            internal class White : EntityFramework.Impl.EntityBase, ILayer.Types.IBlending.Types.IMatte.Types.IWhite
                            {

                                public White(bool enableCRDT) : base(enableCRDT) {
                                }
                                /// <summary>
                                /// With no properties, every name is unknown and throws
                                /// InvalidOperationException.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Every key maps to null.
                                /// </summary>
                                protected override string KeyToPropName(string key)
                                {
                                    return null;
                                }
                            }

                            /// <summary>
                            /// Union of the three matte cases, each exposed as an entity property
                            /// read and written by name through UnionFieldBase.
                            /// </summary>
                            public class MatteTypeUnion : EntityFramework.Impl.UnionFieldBase<ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType>, ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion
                            {
                                public ILayer.Types.IBlending.Types.IMatte.Types.IAlpha Alpha
                                {
                                    get { return GetEntity<ILayer.Types.IBlending.Types.IMatte.Types.IAlpha>("Alpha"); }
                                    set { SetEntity("Alpha", value); }
                                }

                                public ILayer.Types.IBlending.Types.IMatte.Types.ILuma Luma
                                {
                                    get { return GetEntity<ILayer.Types.IBlending.Types.IMatte.Types.ILuma>("Luma"); }
                                    set { SetEntity("Luma", value); }
                                }

                                public ILayer.Types.IBlending.Types.IMatte.Types.IWhite White
                                {
                                    get { return GetEntity<ILayer.Types.IBlending.Types.IMatte.Types.IWhite>("White"); }
                                    set { SetEntity("White", value); }
                                }
                                

                                /// <summary>
                                /// Passes MatteTypeType.None and "__tag" to UnionFieldBase; unlike
                                /// the entity classes, this constructor takes no enableCRDT flag.
                                /// </summary>
                                public MatteTypeUnion()
                                    :base(ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType.None, "__tag")
                                {
                                }
                                /// <summary>
                                /// Keys are "alpha__1", "luma__2" and "white__4"; White uses 4, not
                                /// 3, and these exact strings, not the order of the cases, are what
                                /// the mapping returns.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    switch(propName)
                                    {
                                        case "Alpha": return "alpha__1";
                                        case "Luma": return "luma__2";
                                        case "White": return "white__4";
                                    }
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Must mirror PropNameToKey: "white__4" maps back to "White", and
                                /// unlisted keys give null.
                                /// </summary>
                                protected override string KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "alpha__1": return "Alpha";
                                        case "luma__2": return "Luma";
                                        case "white__4": return "White";
                                    }
                                    return null;
                                }

                                /// <summary>
                                /// Ties each member name to its MatteTypeType case, e.g. "Luma" to
                                /// MatteTypeType.Luma; None has no name here and any other name
                                /// throws, so a new case needs entries here and in both key
                                /// switches.
                                /// </summary>
                                protected override ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType PropNameToType(string propName)
                                {
                                    switch(propName)
                                    {
                                        case "Alpha": return ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType.Alpha;
                                        case "Luma": return ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType.Luma;
                                        case "White": return ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType.White;
                                    }
                                    throw new InvalidOperationException("Unknown property name");
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Two-case union for Blending, Standard or Matte, built the same way as
                    /// MatteTypeUnion.
                    /// </summary>
                    public class BlendingTypeUnion : EntityFramework.Impl.UnionFieldBase<ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType>, ILayer.Types.IBlending.Types.IBlendingTypeUnion
                    {
                        public ILayer.Types.IBlending.Types.IStandard Standard
                        {
                            get { return GetEntity<ILayer.Types.IBlending.Types.IStandard>("Standard"); }
                            set { SetEntity("Standard", value); }
                        }

                        public ILayer.Types.IBlending.Types.IMatte Matte
                        {
                            get { return GetEntity<ILayer.Types.IBlending.Types.IMatte>("Matte"); }
                            set { SetEntity("Matte", value); }
                        }
                        

                        /// <summary>
                        /// Passes BlendingTypeType.None and "__tag" to UnionFieldBase, with no
                        /// enableCRDT flag.
                        /// </summary>
                        public BlendingTypeUnion()
                            :base(ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType.None, "__tag")
                        {
                        }
                        /// <summary>
                        /// Keys "standard__1" and "matte__2" are numbered from 1 within this union.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            switch(propName)
                            {
                                case "Standard": return "standard__1";
                                case "Matte": return "matte__2";
                            }
                            throw new InvalidOperationException("Unknown property name");
                        }

                        protected override string KeyToPropName(string key)
                        {
                            switch (key)
                            {
                                case "standard__1": return "Standard";
                                case "matte__2": return "Matte";
                            }
                            return null;
                        }

                        /// <summary>
                        /// Maps "Standard" and "Matte" to their BlendingTypeType cases; None has no
                        /// name, and any other name throws InvalidOperationException.
                        /// </summary>
                        protected override ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType PropNameToType(string propName)
                        {
                            switch(propName)
                            {
                                case "Standard": return ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType.Standard;
                                case "Matte": return ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType.Matte;
                            }
                            throw new InvalidOperationException("Unknown property name");
                        }
                    }
                }
            }
        }
    }
}
