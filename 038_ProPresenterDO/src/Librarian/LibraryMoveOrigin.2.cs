/*
 * Tells a library move whether the user started it or whether it is the replay of an undo or redo.
 */
namespace ProPresenter.DO.Librarian;

public enum LibraryMoveOrigin
{
	User,
	Undo,
	Redo,
}
