/*
 * Writes an RVUsxBible to a file with BinaryFormatter and reads it back, logging any failure
 * instead of throwing it. Reading goes through a nested binder that resolves only the bible, book,
 * chapter and verse types and the collection types their GetObjectData methods store; any other
 * type name aborts the read. The caller of DeserializeBible always gets an object back: the loaded
 * bible, or a new empty one when the file is missing or reading fails.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using ProPresenter.Common;

namespace ProPresenter.Model.Bible
{
	public class RVBibleSearchSerializer
	{
		public RVBibleSearchSerializer()
		{
		}

		public void SerializeBible(string filename, RVUsxBible bibleToSerialize)
		{
			try
			{
				// FileMode.Create replaces any existing file. Errors from opening or serializing
				// are logged and swallowed, so the caller gets no signal that the write failed.
				using (Stream stream = File.Open(filename, FileMode.Create, FileAccess.Write))
				{
					BinaryFormatter formatter = new BinaryFormatter();
					formatter.Serialize(stream, bibleToSerialize);
				}
			}
			catch (Exception err)
			{
				RVLogManager.Logger.Error("Failed writing bible " + filename.Safe("(null)") + ": " + err.ToString());
			}
		}
		
		public RVUsxBible DeserializeBible(string filename)
		{
		    RVUsxBible unarchivedBible = new RVUsxBible();
		    
		    try
		    {
    			if (File.Exists(filename))
    			{
    				using (Stream stream = File.Open(filename, FileMode.Open, FileAccess.Read))
    				{
    					BinaryFormatter formatter = new BinaryFormatter();
    					formatter.Binder = new BibleTypeBinder();
    					unarchivedBible = (RVUsxBible)formatter.Deserialize(stream);
    				}
    			}
    		}
    		catch (Exception err)
    		{
				RVLogManager.Logger.Error("Failed reading bible " + filename.Safe("(null)") + ": " + err.ToString());
    		}
    		
            return unarchivedBible;
		}

		private sealed class BibleTypeBinder : SerializationBinder
		{
			private static readonly HashSet<Type> AllowedTypes = new HashSet<Type>
			{
				typeof(RVUsxBible),
				typeof(RVBibleBook),
				typeof(RVBibleChapter),
				typeof(RVBibleVerse),
				typeof(Dictionary<string, RVBibleBook>),
				typeof(KeyValuePair<string, RVBibleBook>),
				typeof(KeyValuePair<string, RVBibleBook>[]),
				typeof(Collection<RVBibleChapter>),
				typeof(List<RVBibleChapter>),
				typeof(RVBibleChapter[]),
				typeof(List<RVBibleVerse>),
				typeof(RVBibleVerse[]),
				typeof(string),
				EqualityComparer<string>.Default.GetType()
			};

			/// <summary>
			/// Type.GetType with throwOnError false returns null for a name it cannot resolve, and
			/// that case is handled like a type outside the set. The SerializationException thrown
			/// here reaches DeserializeBible's catch, which logs it and returns the empty bible.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				if (type == null || !AllowedTypes.Contains(type))
				{
					throw new SerializationException("Unexpected type in bible file: " + typeName);
				}
				return type;
			}
		}
	}
}
