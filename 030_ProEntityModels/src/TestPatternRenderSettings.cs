using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class TestPatternRenderSettings : EntityBase<ITestPatternRenderSettings>, ITestPatternRenderSettings
{
    public TestPatternRenderSettings(bool enableCRDT) : base(enableCRDT, () => new TestPatternRenderSettings(enableCRDT)) => FinalizeSetup();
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
        internal class Output : EntityBase<ITestPatternRenderSettings.Types.IOutput>, ITestPatternRenderSettings.Types.IOutput
        {
            public int X {
                get { return GetInt("X"); }
                set { SetValue("X", value); }
            }
            public int Y {
                get { return GetInt("Y"); }
                set { SetValue("Y", value); }
            }
            public int Width {
                get { return GetInt("Width"); }
                set { SetValue("Width", value); }
            }
            public int Height {
                get { return GetInt("Height"); }
                set { SetValue("Height", value); }
            }
            public string Name {
                get { return GetString("Name"); }
                set { SetValue("Name", value); }
            }
            public double FrameRate {
                get { return GetDouble("FrameRate"); }
                set { SetValue("FrameRate", value); }
            }
            public Output(bool enableCRDT) : base(enableCRDT, () => new Pro.EntityModels.TestPatternRenderSettings.Types.Output(enableCRDT)) => FinalizeSetup();
            protected override string PropNameToKey(string propName) {
                switch (propName){
                    case "X": return "x__1";
                    case "Y": return "y__2";
                    case "Width": return "width__3";
                    case "Height": return "height__4";
                    case "Name": return "name__5";
                    case "FrameRate": return "frame_rate__6";
                    default: throw new InvalidOperationException("Unknown property name");
                }
            }
            protected override string KeyToPropName(string key) {
                switch (key){
                    case "x__1": return "X";
                    case "y__2": return "Y";
                    case "width__3": return "Width";
                    case "height__4": return "Height";
                    case "name__5": return "Name";
                    case "frame_rate__6": return "FrameRate";
                    default: return null;
                }
            }
            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                switch (propName){
                    case "X" when value is long intValue: return (int)intValue;
                    case "Y" when value is long intValue: return (int)intValue;
                    case "Width" when value is long intValue: return (int)intValue;
                    case "Height" when value is long intValue: return (int)intValue;
                    case "Name": return value as string;
                    case "FrameRate": return value as double?;
                    default: return null;
                }
            }
        }
    }
}
