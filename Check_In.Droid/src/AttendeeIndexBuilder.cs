/*
 * Groups attendees into index sections keyed by the first character of each last name, numbered in
 * the order those characters first appear. The three methods walk the list the same way. One
 * returns the section labels, one maps each position to its section, and one maps each section to
 * its first position, so for the same list their numbering agrees.
 */
using Check_In.Droid;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Check_In.Droid

{
    class AttendeeIndexBuilder
    {
        public static Java.Lang.Object[] BuildSectionHeaders(List<Attendee> data)
        {
            List<string> sections = new List<string>();
            SortedSet<string> bucket = new SortedSet<string>();
            foreach (var item in data)
            {
                // The comparison is case-sensitive, so "a" and "A" make separate sections. A null
                // or empty LastName throws here, and likewise in the two maps below.
                var section = item.LastName.Substring(0, 1);
                if (!bucket.Contains(section))
                {
                    sections.Add(section);
                }
                bucket.Add(section);
            }

            Java.Lang.Object[] items = new Java.Lang.Object[sections.Count];
            for (int i = 0; i < sections.Count; i++)
            {
                items[i] = sections[i];
            }

            return items;
        }

        /// <summary>
        /// For the list Adams, Brown, Allen this gives 0→0, 1→1, 2→0. In an unsorted list, a
        /// repeated letter goes back to its earlier section instead of starting a new one.
        /// </summary>
        public static Dictionary<int, int> BuildSectionForPositionMap(List<Attendee> attendees)
        {
            Dictionary<int, int> data = new Dictionary<int, int>();
            SortedSet<string> bucket = new SortedSet<string>();
            var sectionindex = -1;
            for (int i = 0; i < attendees.Count; i++)
            {
                var section = attendees[i].LastName.Substring(0, 1);
                if (!bucket.Contains(section))
                {
                    sectionindex = sectionindex + 1;
                    bucket.Add(section);
                }
                data.Add(i, sectionindex);
            }

            return data;
        }

        public static Dictionary<int, int> BuildPositionForSectionMap(List<Attendee> attendees)
        {
            Dictionary<int, int> data = new Dictionary<int, int>();
            SortedSet<string> bucket = new SortedSet<string>();
            int sectionindex = -1;
            for (int i = 0; i < attendees.Count; i++)
            {
                var section = attendees[i].LastName.Substring(0, 1);
                if (!bucket.Contains(section))
                {
                    sectionindex = sectionindex + 1;
                    bucket.Add(section);
                    // A section is recorded only when it is first seen, so its value is the
                    // position of its first attendee. For Adams, Brown, Allen the map is 0→0, 1→1.
                    data.Add(sectionindex, i);
                }
            }

            return data;
        }
    }
}
