namespace Pro.Entity;

public partial interface IKeyMapping
{
    public partial class Types
    {
        public abstract partial record TargetIdentifier
        {
            /// <summary>
            /// The variant's payload plus its "__tag"; each variant in IKeyMapping.Swift.cs writes its own.
            /// </summary>
            internal abstract Pro.Loro.LoroValue Serialize();
        }
    }
}
