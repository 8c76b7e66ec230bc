/*
 * Describes a data-contract record serialized under the names id, name, version, accountID and
 * libraries. Only the Library list is public; the other members are internal.
 */
namespace ProPresenter.BO.Common
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	public class DataCollection
	{
		/// <summary>
		/// Takes two arguments: for example, {0} = "a" and {1} = "b" give "/a/library/b".
		/// </summary>
		private const string LIBRARY_FORMAT = "/{0}/library/{1}";

		private const string AUDIO = "Audio";
		private const string IMAGE = "Images";
		private const string VIDEO = "Video";

		[DataMember(Name = "id")]
		internal int ID { get; set; }

		[DataMember(Name = "name")]
		internal string Name { get; set; }

		[DataMember(Name = "version")]
		internal int Version { get; set; }

		[DataMember(Name = "accountID")]
		internal int AccountID { get; set; }

		[DataMember(Name = "libraries")]
		public List<Library> Libraries { get; set; }
	}
}
