// ----------------------------------------------------
//
// This file has been auto generated using Pro.EntitySourceGenerator.
// Changes to this file will be lost if the code is regenerated.
//
// ----------------------------------------------------

namespace Pro.EntityModels;

[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
public interface IVersion : EntityFramework.IEntityObject<IVersion> {
    uint MajorVersion { get; set; }

    uint MinorVersion { get; set; }

    uint PatchVersion { get; set; }

    string Build { get; set; }
}
