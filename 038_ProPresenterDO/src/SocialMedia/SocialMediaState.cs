using System.Collections.Generic;
using System.Linq;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using ProtoSocialMediaState = Pro.SerializationInterop.RVProtoData.SocialMediaState;


namespace ProPresenter.DO.SocialMedia
{
    /// <summary>
    /// The serializable State carried with a Document that contains information about social media.
    /// </summary>
    public class SocialMediaState
	{
		#region Private Parameters

		private ProtoSyncedData<ProtoSocialMediaState> _syncedData;
		private bool _isDeserialized = false;

		#endregion Private Parameters

		#region Properties

		/// <summary>
		/// Gets the columns that occur in the social media window
		/// </summary>
		public SocialMediaColumnCollection Columns { get; } = new SocialMediaColumnCollection();

		/// <summary>
		/// Gets the social media items that are made to be approved
		/// </summary>
		public SocialMediaCollection ApprovedItems { get; } = new SocialMediaCollection();

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SocialMediaState"/>
		/// </summary>
		public SocialMediaState()
		{
			// Reads the property only for its side effect; the value itself is thrown away.
			var _ = Pro.Common.Utility.UnitTestDetector.IsInUnitTest;

			// Every change to either collection reserializes the whole state.
			Columns.CollectionChanged += OnCollectionChanged;
			ApprovedItems.CollectionChanged += OnCollectionChanged;
		}

		#endregion Constructors

		#region Serialization

		private void SyncFileDeleted(DataClearSource clearSource)
		{
			// Only a deletion from the sync file clears the state; other clear sources keep what
			// is shown.
			if (clearSource != DataClearSource.FileRemoved) return;
			Columns.Clear();
			ApprovedItems.Clear();
		}

		private void SyncFileUpdated(ProtoSocialMediaState data)
		{
			// Only the first update from the sync file is applied; after one successful load,
			// later remote updates are ignored.
			if (_isDeserialized) return;
			Deserialize(data);
		}

		private ProtoSocialMediaState Serialize()
		{
			var state = new ProtoSocialMediaState();
            state.SavedColumns.AddRange(Columns.Select<SocialMediaColumnBase, ProtoSocialMediaState.Types.SocialColumn>((i) => i.Serialize()));
            state.SavedItems.AddRange(ApprovedItems.Select<SocialMediaItemBase, ProtoSocialMediaState.Types.SocialItem>((i) => i.Serialize()));

			return state;
		}

		private void Deserialize(ProtoSocialMediaState data)
		{
			if (data == null) { return; }

			// Each load clears and refills both collections. This raises change events that
			// serialize the state again while the load is still in progress.
			Columns.Deserialize(data.SavedColumns);
			ApprovedItems.Deserialize(data.SavedItems);
			_isDeserialized = true;
		}

		#endregion Serialization

		#region Private Methods

		private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// _syncedData is never assigned in this class, so this call does nothing here.
			_syncedData?.UpdateData(Serialize());
		}

		#endregion Private Methods
	}
}
