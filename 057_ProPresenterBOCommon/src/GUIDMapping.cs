/*
 * Hands out a stable Guid per string for the process's lifetime. The first lookup of a string
 * creates a random Guid and stores it, and later lookups return the same one.
 */
using System;
using System.Collections.Generic;

namespace ProPresenter.BO.Common {
    public static class GuidMapping {

        static Dictionary<string, Guid> guidMapper = new Dictionary<string, Guid>();

        public static Guid CorrectGuid(string value) {

            Guid guid;

            // A null value throws from the dictionary lookup.
            if (guidMapper.ContainsKey(value)) {
                guid = guidMapper[value];
            } else {
                guid = Guid.NewGuid();
                guidMapper.Add(value, guid);
            }

            return guid;
        }
    }
}
