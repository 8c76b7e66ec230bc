using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class TestPatternState : EntityBase<ITestPatternState>, ITestPatternState
{
    public TestPatternState(bool enableCRDT) : base(enableCRDT, () => new TestPatternState(enableCRDT)) => FinalizeSetup();
    protected override string PropNameToKey(string propName) {
        switch (propName){
            default: throw new InvalidOperationException("Unknown property name");
        }
    }
    protected override string KeyToPropName(string key) {
        switch (key){
            default: return null;
        }
    }
    protected override object UpliftValue(string propName, object value, bool enableCRDT) {
        switch (propName){
            default: return null;
        }
    }
    internal interface Types {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum DisplayLocation
        {
            AllScreens = 0,
            AudienceScreens = 1,
            StageScreens = 2,
            SpecificScreen = 3,
        }
    }
}
