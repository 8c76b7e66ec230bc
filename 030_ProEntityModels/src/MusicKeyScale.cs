using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels {
    #nullable enable

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class MusicKeyScale : EntityBase<IMusicKeyScale>, IMusicKeyScale {
        public IMusicKeyScale.Types.MusicKey MusicKey { 
            get => GetEnum<IMusicKeyScale.Types.MusicKey>(nameof(MusicKey));
            set => SetEnum<IMusicKeyScale.Types.MusicKey>(nameof(MusicKey), value);
        }
        public IMusicKeyScale.Types.MusicScale MusicScale { 
            get => GetEnum<IMusicKeyScale.Types.MusicScale>(nameof(MusicScale));
            set => SetEnum<IMusicKeyScale.Types.MusicScale>(nameof(MusicScale), value);
        }

        public MusicKeyScale(bool enableCRDT) : base(enableCRDT, () => new MusicKeyScale(enableCRDT)) {
            FinalizeSetup();
        }
        
        protected override string PropNameToKey(string propName) {
            return propName switch {
                nameof(MusicKey) => "music_key__1",
                nameof(MusicScale) => "music_scale__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }
        
        protected override string? KeyToPropName(string key) {
            return key switch {
                "music_key__1" => nameof(MusicKey),
                "music_scale__2" => nameof(MusicScale),
                _ => null
            };
        }
        
        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
            return propName switch {
                nameof(MusicKey) => value is long l0 ? (IMusicKeyScale.Types.MusicKey)(int)l0 : null,
                nameof(MusicScale) => value is long l1 ? (IMusicKeyScale.Types.MusicScale)(int)l1 : null,
                _ => null
            };
        }

        internal interface Types {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum MusicKey {
                AFlat = 0,
                A = 1,
                ASharp = 2,
                BFlat = 3,
                B = 4,
                BSharp = 5,
                CFlat = 6,
                C = 7,
                CSharp = 8,
                DFlat = 9,
                D = 10,
                DSharp = 11,
                EFlat = 12,
                E = 13,
                ESharp = 14,
                FFlat = 15,
                F = 16,
                FSharp = 17,
                GFlat = 18,
                G = 19,
                GSharp = 20,
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum MusicScale {
                Major = 0,
                Minor = 1,
            }
        }
    }
}
