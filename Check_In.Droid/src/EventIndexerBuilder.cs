/*
 * Builds index sections for a list of events from the first character of each EventName, numbering
 * sections in the order each character first appears. Each method repeats the same scan, so their
 * section numbers agree only when all three get the same list.
 */
using Android.Runtime;
using Java.Lang;
using System.Collections.Generic;

namespace Check_In.Droid
{
    public static class EventIndexerBuilder
    {
        public static Java.Lang.Object[] BuildSectionHeaders(List<Event> data)
        {
            List<string> sectionsList = new List<string>();
            SortedSet<string> sectionsSet = new SortedSet<string>();

            foreach (Event item in data)
            {
                // An empty EventName throws here, and the comparison is case-sensitive, so "a" and
                // "A" form separate sections.
                string firstChar = item.EventName[0].ToString();
                // The set is used only to test membership, so the headers keep first-seen order
                // rather than sorted order.
                if (!sectionsSet.Contains(firstChar))
                {
                    sectionsList.Add(firstChar);
                }

                sectionsSet.Add(firstChar);
            }

            Java.Lang.Object[] sectHeaders = new Java.Lang.Object[sectionsList.Count];
            for (int i = 0; i < sectionsList.Count; i++)
            {
                sectHeaders[i] = new String(sectionsList[i]);
            }

            return sectHeaders;
        }

        public static Dictionary<int, int> BuildSectionForPositionMap(List<Event> events)
        {
            Dictionary<int, int> sectionForPosition = new Dictionary<int, int>();
            SortedSet<string> sectionsSet = new SortedSet<string>();
            int sectionCtr = -1;
            for (int i = 0; i < events.Count; i++)
            {
                string firstChar = events[i].EventName[0].ToString();
                if (!sectionsSet.Contains(firstChar))
                {
                    sectionCtr++;
                    sectionsSet.Add(firstChar);
                }

                // For "Apple", "Bob", "Ann" this maps 0→0, 1→1, 2→0, because a letter seen earlier
                // reuses its first section number.
                sectionForPosition.Add(i, sectionCtr);
            }

            return sectionForPosition;
        }

        public static Dictionary<int, int> BuildPositionForSectionMap(List<Event> events)
        {
            Dictionary<int, int> positionForSection = new Dictionary<int, int>();
            SortedSet<string> sectionsSet = new SortedSet<string>();
            int sectionCtr = -1;
            for (int i = 0; i < events.Count; i++)
            {
                string firstChar = events[i].EventName[0].ToString();
                if (!sectionsSet.Contains(firstChar))
                {
                    sectionCtr++;
                    sectionsSet.Add(firstChar);
                    // Only the first position of each section is stored.
                    positionForSection.Add(sectionCtr, i);
                }
            }

            return positionForSection;
        }
    }
}
