/*
 * Managed wrapper over native text, which it disposes along with itself. Edits and reads forward
 * to the native text, with positions given as unsigned ints. Mark goes through
 * LoroMethods.TextMarkValue to attach a key and a LoroValue to a range, and Unmark removes that
 * key from a range.
 */
using uniffi.loro;

namespace LoroCS;

public class LoroText : DisposableBase
{
    internal Pro.Loro.LoroText InternalText { get; }

    public bool IsEmpty => InternalText.IsEmpty();
    /// <summary>
    /// Length is the native LenUnicode count and is not computed from the C# string.
    /// </summary>
    public uint Length => InternalText.LenUnicode();

    internal LoroText(Pro.Loro.LoroText text)
    {
        InternalText = text;
    }

    public LoroText()
    {
        InternalText = new Pro.Loro.LoroText();
    }

    internal static LoroText? FromNullable(Pro.Loro.LoroText? text)
    {
        if (text == null) return null;
        return new LoroText(text);
    }

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
           InternalText.Dispose();
        }
    }

    public void Insert(uint position, string value) => InternalText.Insert(position, value);

    public void Mark(uint from, uint to, string key, LoroValue value) => 
        LoroMethods.TextMarkValue(InternalText, from, to, key, value.InternalValue);

    public void Unmark(uint from, uint to, string key) => InternalText.Unmark(from, to, key);

    public void Delete(uint position, uint length) => InternalText.Delete(position, length);

    public string Slice(uint start, uint end) => InternalText.Slice(start, end);

    /// <summary>
    /// Splice removes length units at position and inserts value there in a single native call.
    /// </summary>
    public void Splice(uint position, uint length, string value) => InternalText.Splice(position, length, value);

    /// <summary>
    /// The text's current content, as the native side displays it.
    /// </summary>
    public string GetString() => InternalText.ToString();
}
