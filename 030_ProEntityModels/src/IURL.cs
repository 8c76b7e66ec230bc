// ----------------------------------------------------
//
// This file has been auto generated using Pro.EntitySourceGenerator.
// Changes to this file will be lost if the code is regenerated.
//
// ----------------------------------------------------

namespace Pro.EntityModels;

[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
public interface IURL : EntityFramework.IEntityObject<IURL> {
    Types.Platform Platform { get; set; }

    Types.IStorageUnion Storage { get; }

    Types.IRelativeFilePathUnion RelativeFilePath { get; }

    public interface Types {

        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum Platform {
            Unknown = 0,
            Macos = 1,
            Win32 = 2,
            Web = 3,
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IStorageUnion : EntityFramework.IUnionField<IStorageUnion.StorageType> {

            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum StorageType {
                None = 0,
                AbsoluteString = 1,
                RelativePath = 2,
            }

            string AbsoluteString { get; set; }

            string RelativePath { get; set; }

        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IRelativeFilePathUnion : EntityFramework.IUnionField<IRelativeFilePathUnion.RelativeFilePathType> {

            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum RelativeFilePathType {
                None = 0,
                Local = 4,
                External = 5,
            }

            ILocalRelativePath Local { get; set; }

            IExternalRelativePath External { get; set; }

        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ILocalRelativePath : EntityFramework.IEntityObject<ILocalRelativePath> {

            public interface Types {

                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum Root {
                    Unknown = 0,
                    BootVolume = 1,
                    UserHome = 2,
                    UserDocuments = 3,
                    UserDownloads = 4,
                    UserMusic = 5,
                    UserPictures = 6,
                    UserVideos = 7,
                    UserAppSupport = 8,
                    Shared = 9,
                    Show = 10,
                    UserDesktop = 11,
                    CurrentResource = 12,
                }

            }

            Types.Root Root { get; set; }

            string Path { get; set; }

        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IExternalRelativePath : EntityFramework.IEntityObject<IExternalRelativePath> {

            public interface Types {

                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IMacOSExternalVolume : EntityFramework.IEntityObject<IMacOSExternalVolume> {

                    string VolumeName { get; set; }

                }

                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IWin32ExternalVolume : EntityFramework.IEntityObject<IWin32ExternalVolume> {

                    string DriveLetter { get; set; }

                    string VolumeName { get; set; }

                    bool NetworkShare { get; set; }

                }

            }

            Types.IMacOSExternalVolume Macos { get; set; }

            Types.IWin32ExternalVolume Win32 { get; set; }

            string Path { get; set; }

        }

    }

}
