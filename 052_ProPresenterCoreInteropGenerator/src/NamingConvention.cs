/*
 * Holds the shared strings that the passes match against the parsed header. These are the
 * function, struct and enum-item prefixes, the enum and options begin macros, and the instance
 * struct with its create and destroy functions.
 */
namespace ProPresenterCore.InteropGenerator
{
    static class NamingConvention
    {
        public const string FunctionPrefix = "pro";
        public const string StructPrefix = "Pro";
        public const string EnumItemPrefix = "k";
        public const string EnumBeginMacro = "PROAPI_ENUM_BEGIN";
        public const string OptionsBeginMacro = "PROAPI_OPTIONS_BEGIN";

        public const string InstanceStruct = "ProCoreInstance";
        public const string InstanceStructBase = "ProCoreInstanceBase";

        public const string CreateInstanceFunction = "proCreateInstance";
        public const string DestroyInstanceFunction = "proDestroyInstance";
    }
}
