namespace ProPresenter.DO.Librarian {
	/// <summary>
	/// Tells the chosen-name move whether the undo registration is replaying history. Undo and Redo
	/// keep the destination their inverse saved rather than asking for a fresh name a second time.
	/// </summary>
	public enum LibraryMoveOrigin {
		/// <summary>
		/// User is 0, so a default LibraryMoveOrigin value means a user move.
		/// </summary>
		User = 0,
		Undo,
		Redo,
		Unattended
	}
}
