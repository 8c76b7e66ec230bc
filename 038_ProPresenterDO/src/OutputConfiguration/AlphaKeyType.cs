/*
 * Defines the external and internal alpha key types with localized labels, plus extension methods
 * converting them to and from the output display proto's key mode enum. The two conversions are
 * inverses for these two members and throw NotSupportedException for any other value.
 */
using System;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.OutputDisplay.Types;

namespace ProPresenter.DO.OutputConfiguration
{
    public static class AlphaKeyTypeExtensions
    {
        #region Public methods

        public static Blackmagic.Types.KeyMode ToProtoKeyMode(this AlphaKeyType alphaKeyType)
        {
            switch (alphaKeyType)
            {
                case AlphaKeyType.External:
                    return Blackmagic.Types.KeyMode.External;

                case AlphaKeyType.Internal:
                    return Blackmagic.Types.KeyMode.Internal;

                // Reached only by an integer cast to AlphaKeyType outside its two declared
                // members.
                default:
                    throw new NotSupportedException();
            }
        }

        public static AlphaKeyType ToAlphaKeyType(this Blackmagic.Types.KeyMode keyMode)
        {
            switch (keyMode)
            {
                case Blackmagic.Types.KeyMode.Internal:
                    return AlphaKeyType.Internal;

                case Blackmagic.Types.KeyMode.External:
                    return AlphaKeyType.External;

                // Any proto key mode other than Internal or External ends here, so such a mode
                // cannot be turned into an AlphaKeyType.
                default:
                    throw new NotSupportedException();
            }
        }
        #endregion
    }

    public enum AlphaKeyType
    {
        [LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_EXTERNAL_KEY_label")]
        External,

        [LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_INTERNAL_KEY_label")]
        Internal
    }
}
