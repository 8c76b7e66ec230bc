/*
 * Holds one placeholder token whose content mirrors the sample text of a clock data object. Each
 * DataModified from the clock data refreshes that content, and each DataModified from the token is
 * raised again as CollectionModified. Add and Remove leave the collection unchanged, so the token
 * stays its only member.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Token;
using Pro.Localization;
using ProPresenter.DO.Timer;

namespace ProPresenter.DO.Slide.Links
{
	/// <summary>
	/// This class contains the tokens pertaining to the clock token index.
	/// </summary>
	public class ClockTokenCollection : ImmutableObservableCollection<TokenBase>, ITokenCollection<TokenBase>
	{
		public TokenBase ClockToken => _clockToken;

		private ClockData _clockData;
		private UndoStack? _undoStack;
		/// <summary>
		/// Setting the stack also passes it to the clock token, so the token's edits are recorded
		/// on the same stack.
		/// </summary>
		public UndoStack? UndoStack { get => _undoStack; set => _undoStack = _clockToken.UndoStack = value;
		}
		
		
		private PlaceholderToken _clockToken = new PlaceholderToken();

		public event Action? CollectionModified;
		
		public ClockTokenCollection(ClockData clockData)
		{
			_clockData = clockData;
			_clockData.DataModified += UpdateClockToken;
			
			Collection.Add(_clockToken);
			
			// Fills the placeholder right away, because the handler runs only on later clock data
			// changes.
			UpdateClockToken();

			_clockToken.DataModified += () => CollectionModified?.Invoke();
		}

		public bool Add(TokenBase token, bool isReversible = true) => true;
		public bool Remove(TokenBase token, bool isReversible = true) => false;
		bool ITokenCollection<TokenBase>.Add(TokenBase token) => Add(token);
		bool ITokenCollection<TokenBase>.Remove(TokenBase token) => Remove(token);

		public void SortTokens(IEnumerable<TokenBase> referenceItems) { }

		private void UpdateClockToken()
		{
			_clockToken.PlaceholderContent = _clockData.GetSampleText();
		}
	}
}
