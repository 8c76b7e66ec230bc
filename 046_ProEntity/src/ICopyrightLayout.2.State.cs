namespace Pro.Entity;

/// <summary>The members of <see cref="ICopyrightLayout"/> its built class exposes.</summary>
partial interface ICopyrightLayout
{
    global::Pro.Entity.Collections.ICollection<global::Pro.Entity.ICopyrightLayout.Types.Token> TokensV2 { get; }
}
