using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

internal partial class MacrosDocument : DocumentBase
{
    internal partial interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal partial class Macro : EntityBase<IMacrosDocument.Types.IMacro>, IMacrosDocument.Types.IMacro
        {
            public IUUID Uuid { get => GetEntity<IUUID>(nameof(Uuid)); set => SetEntity<IUUID>(nameof(Uuid), value); }
            public String Name { get => GetString(nameof(Name)); set => SetValue(nameof(Name), value); }
            public IColor Color { get => GetEntity<IColor>(nameof(Color)); set => SetEntity<IColor>(nameof(Color), value); }
            public ICollectionField<IAction> Actions { get; }
            public System.Boolean TriggerOnStartup { get => GetBool(nameof(TriggerOnStartup)); set => SetValue(nameof(TriggerOnStartup), value); }
            public Pro.EntityModels.IMacrosDocument.Types.IMacro.Types.ImageType ImageType { get => GetEnum<Pro.EntityModels.IMacrosDocument.Types.IMacro.Types.ImageType>(nameof(ImageType)); set => SetEnum<Pro.EntityModels.IMacrosDocument.Types.IMacro.Types.ImageType>(nameof(ImageType), value); }
            public Byte[] ImageData { get => GetBinary(nameof(ImageData)); set => SetValue(nameof(ImageData), value); }
            
            public Macro(bool enableCRDT) : base(enableCRDT, () => new MacrosDocument.Types.Macro(enableCRDT))
            {
                Actions = CreateCollection<IAction>(nameof(Actions));
                
                FinalizeSetup();
            }
            
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Uuid) => "uuid__1",
                    nameof(Name) => "name__2",
                    nameof(Color) => "color__3",
                    nameof(Actions) => "actions__4",
                    nameof(TriggerOnStartup) => "trigger_on_startup__5",
                    nameof(ImageType) => "image_type__6",
                    nameof(ImageData) => "image_data__7",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }
            
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "uuid__1" => nameof(Uuid),
                    "name__2" => nameof(Name),
                    "color__3" => nameof(Color),
                    "actions__4" => nameof(Actions),
                    "trigger_on_startup__5" => nameof(TriggerOnStartup),
                    "image_type__6" => nameof(ImageType),
                    "image_data__7" => nameof(ImageData),
                    _ => null,
                };
            }
            
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    nameof(Name) => (value as String),
                    nameof(TriggerOnStartup) => (value as Boolean?),
                    nameof(ImageType) => (value is long num ? (Pro.EntityModels.IMacrosDocument.Types.IMacro.Types.ImageType)num : null),
                    nameof(ImageData) => (value as Byte[]),

                    nameof(Uuid) => new UUID(enableCRDT),
                    nameof(Color) => new Color(enableCRDT),
                    nameof(Actions) => new Action(enableCRDT),
                    _ => null,
                };
            }
            
            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum ImageType
                {
                    Imagetypedefault = 0,
                    Imagetypeone = 1,
                    Imagetypetwo = 2,
                    Imagetypethree = 3,
                    Imagetypefour = 4,
                    Imagetypefive = 5,
                    Imagetypesix = 6,
                    Imagetypeseven = 7,
                    Imagetypeeight = 8,
                    Imagetypenine = 9,
                    Imagetypezero = 10,
                    Imagetypearrow = 11,
                    Imagetypeaudio = 12,
                    Imagetypebell = 13,
                    Imagetypebulb = 14,
                    Imagetypecloud = 15,
                    Imagetypecupcake = 16,
                    Imagetypeexclamation = 17,
                    Imagetypeflask = 18,
                    Imagetypeflower = 19,
                    Imagetypeglasses = 20,
                    Imagetypehashtag = 21,
                    Imagetypehat = 22,
                    Imagetypeheart = 23,
                    Imagetypemegaphone = 24,
                    Imagetypemessage = 25,
                    Imagetypepaperclip = 26,
                    Imagetypeplay = 27,
                    Imagetypeslide = 28,
                    Imagetypestar = 29,
                    Imagetypesun = 30,
                    Imagetypesunglasses = 31,
                    Imagetypetarget = 32,
                    Imagetypetimer = 33,
                    Imagetypevideoinput = 34,
                    Imagetypexclear = 35,
                    Imagetypelettera = 36,
                    Imagetypeletterb = 37,
                    Imagetypeletterc = 38,
                    Imagetypeletterd = 39,
                    Imagetypelettere = 40,
                    Imagetypeletterf = 41,
                    Imagetypeletterg = 42,
                    Imagetypeletterh = 43,
                    Imagetypeletteri = 44,
                    Imagetypeletterj = 45,
                    Imagetypeletterk = 46,
                    Imagetypeletterl = 47,
                    Imagetypeletterm = 48,
                    Imagetypelettern = 49,
                    Imagetypelettero = 50,
                    Imagetypeletterp = 51,
                    Imagetypeletterq = 52,
                    Imagetypeletterr = 53,
                    Imagetypeletters = 54,
                    Imagetypelettert = 55,
                    Imagetypeletteru = 56,
                    Imagetypeletterv = 57,
                    Imagetypeletterw = 58,
                    Imagetypeletterx = 59,
                    Imagetypelettery = 60,
                    Imagetypeletterz = 61,
                    Imagetypecustom = 62,
                }
            }
        }
    }
}
