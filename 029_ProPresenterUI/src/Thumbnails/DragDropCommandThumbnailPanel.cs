using System;
using System.Collections.Generic;
using System.Windows;
using Pro.Common;
using Pro.Common.Collections;
using ProPresenter.DO.PanelSourcing;
using Pro.Common.Components;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// Base for <see cref="IThumbnailPanel{C}"/> implementations that provide standardized drag and drop behavior through commands.
/// <para/>Implementation should only provide data structure as the items type.
/// </summary>
public abstract class DragDropCommandThumbnailPanel<T, I> : DragDropThumbnailPanel<T>, IDragDropCollection<T> where T : class, IThumbnailSource
{
    /// <summary>
    /// Returns this panel as the drag drop source collection.
    /// </summary>
    protected override IDragDropCollection<T>? SourceCollection => this;

    /// <summary>
    /// Untyped source object passed to every drag-drop command. It is carried through in the
    /// command parameters and is never read by the panel itself.
    /// </summary>
    public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(I), typeof(DragDropCommandThumbnailPanel<T, I>));
    public I Source { get => (I)GetValue( SourceProperty ); set => SetValue( SourceProperty, value ); }


    /// <summary>
    /// Command that will be invoked when one or more items are dragged out of this panel.
    /// </summary>
    public static readonly DependencyProperty DraggedFromCommandProperty = DependencyProperty.Register( nameof( DraggedFromCommand ), typeof( ICommand<DragDropCommandParameters<T, I>> ), typeof( DragDropCommandThumbnailPanel<T, I> ) );
    public ICommand<DragDropCommandParameters<T, I>>? DraggedFromCommand { get => (ICommand<DragDropCommandParameters<T, I>>?)GetValue( DraggedFromCommandProperty ); set => SetValue( DraggedFromCommandProperty, value ); }


    /// <summary>
    /// Command that will be invoked when one or more items are dragged into this panel.
    /// </summary>
    public static readonly DependencyProperty DroppedIntoCommandProperty = DependencyProperty.Register( nameof( DroppedIntoCommand ), typeof( ICommand<DragDropCommandParameters<T, I>> ), typeof( DragDropCommandThumbnailPanel<T, I> ) );
    public ICommand<DragDropCommandParameters<T, I>>? DroppedIntoCommand { get => (ICommand<DragDropCommandParameters<T, I>>?)GetValue( DroppedIntoCommandProperty ); set => SetValue( DroppedIntoCommandProperty, value ); }


    /// <summary>
    /// Command to which the <see cref="MoveTo"/> operation is linked.
    /// </summary>
    public static readonly DependencyProperty MoveToCommandProperty = DependencyProperty.Register( nameof( MoveToCommand ), typeof( ICommand<DragDropCommandParameters<T, I>> ), typeof( DragDropCommandThumbnailPanel<T, I> ) );
    public ICommand<DragDropCommandParameters<T, I>>? MoveToCommand { get => (ICommand<DragDropCommandParameters<T, I>>?)GetValue( MoveToCommandProperty ); set => SetValue( MoveToCommandProperty, value ); }


    /// <summary>
    /// Called when <see cref="MoveTo"/> has been called, storing the intended move location for the batch of items.
    /// </summary>
    protected virtual void OnMoveTo( IEnumerable<T> items, int index ) { }

    /// <summary>
    /// Returns -1 when Items is null, as well as when the item is not found.
    /// </summary>
    public int IndexOf( T item ) => Items?.IndexOf(item) ?? -1;


    /// <summary>
    /// Calls <see cref="DraggedFromCommand"/>
    /// </summary>
    public void DraggedFrom(IEnumerable<T> items) => DraggedFromCommand?.Invoke(new( Source, items, null, -1, default, default, IsCopying ));


    /// <summary>
    /// Calls <see cref="DroppedIntoCommand"/>
    /// </summary>
    public void DroppedInto( IEnumerable<T> items, int index, bool isCopy ) => DroppedIntoCommand?.Invoke( new( Source, items, TargetItem, DropIndex, DroppedBefore, DroppedOutside, IsCopying ) );


    /// <summary>
    /// Calls <see cref="MoveToCommand"/>, then <see cref="OnMoveTo"/>.
    /// </summary>
    public void MoveTo( IEnumerable<T> items, int index )
    {
        // A drop into dead space is reported as DroppedOutside. As with DroppedInto, the position
        // comes from panel state rather than from the index argument.
        MoveToCommand?.Invoke( new( Source, items, TargetItem, DropIndex, DroppedBefore, DroppedOutside || InDeadSpace, IsCopying ) );
        // Runs after the command and runs whether or not MoveToCommand is set, so subclasses
        // always receive the intended index.
        OnMoveTo( items, index );
    }
}
