using System.IO;
using System.Text;
using System.Windows;

namespace Pro.UI.DragDropHelper;

/// <summary>
/// Makes an element accept the kinds of dragged data registered on it: the first registered kind
/// the dragged data holds, and whose check passes, gets the enter, drag, leave and drop callbacks.
/// </summary>
public class DropTarget
{
    private const string FileGroupDescriptorFormat = "FileGroupDescriptorW";
    private const string FileContentsFormat = "FileContents";

    private readonly List<(Func<IDataObject, bool, object?> Read, BoxedDropAction Action)> _types = new();
    private BoxedDropAction? _current;
    private object? _currentData;

    public DropTarget(UIElement owner)
    {
        owner.DragEnter += OnDragEnter;
        owner.DragOver += OnDragOver;
        owner.DragLeave += OnDragLeave;
        owner.Drop += OnDrop;
    }

    /// <summary>
    /// Data a DragSource started dragging as a T.
    /// </summary>
    public DropAction<T> AddDropType<T>() => Add<T>((data, _) => data.GetData(typeof(T).FullName!) is T value ? value : null);

    /// <summary>
    /// Files dragged from the file system; they are copied, never moved.
    /// </summary>
    public DropAction<FileInfo[]> AddFileDrop() => CopyOnly(Add<FileInfo[]>((data, _) =>
        data.GetData(DataFormats.FileDrop) is string[] paths ? paths.Select(p => new FileInfo(p)).ToArray() : null));

    /// <summary>
    /// Files dragged out of a browser: they exist only as contents in the data, and are written to
    /// a temporary folder when dropped. Only the first file's contents can be read this way.
    /// </summary>
    public DropAction<FileInfo[]> AddWebMediaDrop() => CopyOnly(Add<FileInfo[]>((data, isDrop) =>
    {
        if (data.GetDataPresent(DataFormats.FileDrop) || data.GetData(FileGroupDescriptorFormat) is not MemoryStream descriptors)
        {
            return null;
        }
        using var reader = new BinaryReader(descriptors, Encoding.Unicode);
        var count = reader.ReadUInt32();
        var folder = Path.Combine(Path.GetTempPath(), "DroppedWebMedia");
        var files = Enumerable.Range(0, (int)Math.Min(count, 1))
            .Select(_ => new FileInfo(Path.Combine(folder, Path.GetFileName(new FileDescriptor(reader).FileName))))
            .ToArray();
        if (isDrop && files.Length > 0 && data.GetData(FileContentsFormat) is MemoryStream contents)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(files[0].FullName, contents.ToArray());
            files[0].Refresh();
        }
        return files;
    }));

    private DropAction<T> Add<T>(Func<IDataObject, bool, object?> read)
    {
        var action = new BoxedDropAction();
        _types.Add((read, action));
        return new DropAction<T>(action);
    }

    private static DropAction<FileInfo[]> CopyOnly(DropAction<FileInfo[]> action) =>
        action.SetCanCopyPredicate((_, _) => true).SetCanMovePredicate((_, _) => false);

    private void OnDragEnter(object sender, DragEventArgs e)
    {
        _current = null;
        foreach (var (read, action) in _types)
        {
            if (read(e.Data, false) is { } data && action.IsValidDataPredicate(data, e))
            {
                (_current, _currentData) = (action, data);
                break;
            }
        }
        _current?.OnDataEnteredAction?.Invoke(_currentData!, e);
        SetEffects(e);
    }

    private void OnDragOver(object sender, DragEventArgs e)
    {
        _current?.OnDataDraggedAction?.Invoke(_currentData!, e);
        SetEffects(e);
    }

    private void OnDragLeave(object sender, DragEventArgs e)
    {
        _current?.OnDataLeftAction?.Invoke(_currentData!, e);
        _current = null;
        e.Handled = true;
    }

    private void OnDrop(object sender, DragEventArgs e)
    {
        var action = _current;
        _current = null;
        if (action is null)
        {
            return;
        }
        SetEffects(e, action);
        // Read again: a drop may make what dragging only named (web media writes its files here).
        action.OnDataDroppedAction?.Invoke(_types.First(t => t.Action == action).Read(e.Data, true) ?? _currentData!, e);
        e.Handled = true;
    }

    /// <summary>
    /// Copy where only copying is allowed or Ctrl is held and copying is, else move where allowed.
    /// </summary>
    private void SetEffects(DragEventArgs e, BoxedDropAction? action = null)
    {
        action ??= _current;
        var canCopy = action is not null && e.AllowedEffects.HasFlag(DragDropEffects.Copy) && action.CanCopyPredicate(_currentData!, e);
        var canMove = action is not null && e.AllowedEffects.HasFlag(DragDropEffects.Move) && action.CanMovePredicate(_currentData!, e);
        e.Effects = canCopy && (!canMove || e.KeyStates.HasFlag(DragDropKeyStates.ControlKey)) ? DragDropEffects.Copy
            : canMove ? DragDropEffects.Move : DragDropEffects.None;
        e.Handled = true;
    }
}
