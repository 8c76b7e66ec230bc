using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class CopyrightLayout : EntityBase, ICopyrightLayout
    {
        /// <summary>
        /// Created once in the constructor and never replaced; its stored key is "tokens__2".
        /// </summary>
        public IArrayField<ICopyrightLayout.Types.IToken> Tokens { get; }
        
        public CopyrightLayout(bool enableCRDT) : base(enableCRDT) 
        {
            Tokens = CreateArray<ICopyrightLayout.Types.IToken>("Tokens");
        }
        
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "Tokens" => "tokens__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        /// <summary>
        /// Only "tokens__2" maps back to a property name; any other key yields null rather than an
        /// exception.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            return key switch 
            {
                "tokens__2" => "Tokens",
                _ => null 
            };
        }
        
        public class Types 
        {
            internal class Token : EntityBase, ICopyrightLayout.Types.IToken
            {
                /// <summary>
                /// Stored as an enum through GetEnum and SetEnum under the key "token_type__1".
                /// </summary>
                public ICopyrightLayout.Types.TokenType TokenType 
                {
                    get => GetEnum<ICopyrightLayout.Types.TokenType>("TokenType");
                    set => SetEnum<ICopyrightLayout.Types.TokenType>("TokenType", value);
                }
                
                public string Text 
                {
                    get => GetString("Text");
                    set => SetValue("Text", value);
                }
                
                public Token(bool enableCRDT) : base(enableCRDT) 
                {
                }
                
                /// <summary>
                /// Unknown names throw InvalidOperationException. This switch and KeyToPropName
                /// below must list the same two name and key pairs.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "TokenType" => "token_type__1",
                        "Text" => "text__2",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                protected override string KeyToPropName(string key)
                {
                    return key switch
                    {
                        "token_type__1" => "TokenType",
                        "text__2" => "Text",
                        _ => null 
                    };
                }
            }
        }
    }
}
