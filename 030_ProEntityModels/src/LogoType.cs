// ----------------------------------------------------
//
// This file has been auto generated using Pro.EntitySourceGenerator.
// Changes to this file will be lost if the code is regenerated.
//
// ----------------------------------------------------

namespace Pro.EntityModels;

[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
public enum LogoType {
    None = 0,
    Propresenter = 1,
    User = 2,
}
