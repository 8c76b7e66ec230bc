using System;

using Pro.Common.Components;

namespace ProPresenter.DO.Settings.AdvancedSettings
{
	/// <summary>
	/// Base class for types of folders.
	/// </summary>
	public abstract class FolderBase : NotifyPropertyChangedBase
	{
		/// <summary>
		/// Gets the ID which identifies this <see cref="FolderBase" />
		/// </summary>
		public Guid ID { get; } = Guid.NewGuid();

		/// <summary>
		/// Gets or sets the name of this folder.
		/// </summary>
		public string Name
		{
			get => _name;
			// When TryChangeName refuses, the current name is passed back in, so the stored name
			// stays as it was.
			set => SetValue(nameof(Name), ref _name, TryChangeName(_name, value) ? value : _name);
		}

		private string _name = string.Empty;

		/// <summary>
		/// Gets the type of folder.
		/// </summary>
		public abstract FolderType Type { get; }

		/// <summary>
		/// Protected, so only derived folder types can be constructed.
		/// </summary>
		protected FolderBase()
		{
		}

		/// <summary>
		/// Tries to change the name, returning <see langword="true" /> if the it is ok.
		/// </summary>
		protected virtual bool TryChangeName(string oldName, string newName)
			=> true;
	}
}
