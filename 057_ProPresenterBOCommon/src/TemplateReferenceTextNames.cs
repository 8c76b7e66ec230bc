/*
 * Names of the template text elements that reference content such as Bible passages or social
 * posts. Each read of NamesList builds a new list, and CheckIfDefaultDisplayName tests a name
 * against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.BO.Common {
    public static class TemplateReferenceTextNames {
        public const string Default = "Default";
        public const string BibleText = "Bible Text";
        public const string BibleReference = "Bible Reference";
        public const string SocialName = "Social Name";
        public const string SocialScreenName = "Social Screen Name";
        public const string SocialText = "Social Text";
        public const string SocialDate = "Social Date";
        public const string SocialCustom = "Social Custom";
        public const string SocialImageProfile = "Social Image Profile";
        public const string SocialImageMedia = "Social Image Media";

        /// <summary>
        /// The comparison is exact and case-sensitive. "Default" is not in the list, so it returns
        /// false, and so does null.
        /// </summary>
        public static bool CheckIfDefaultDisplayName(string Name) {
            return NamesList.Contains(Name);
        }

        public static List<string> NamesList {
            get {
                return new List<string>() {
               BibleText, BibleReference,
               SocialName, SocialScreenName, SocialText, 
               SocialDate, SocialCustom, SocialImageProfile, SocialImageMedia
           };
            }
        }
    }
}
