/*
 * Holds the new-feature entries, each an icon, a title and a description. They sit in an
 * observable collection that callers fill through Add.
 */
using Pro.Common.Collections;

namespace ProPresenter.DO.WhatsNew
{
   public class Feature
   {
      /// <summary>
      /// The constructor is internal, so code outside this assembly creates Feature entries through
      /// FeatureCollection.Add.
      /// </summary>
      internal Feature(string icon, string title, string description)
      {
         Icon = icon;
         Title = title;
         Description = description;
      }

      public string Icon { get; }
      public string Title { get; }
      public string Description { get; }
   }

   public class FeatureCollection : ImmutableObservableCollection<Feature>
   {
      public void Add(string icon, string title, string description)
      {
         Collection.Add(new Feature(icon, title, description));
      }
   }
}
