using System.Collections.Generic;

namespace VisualMischpultTreiber
{
    // Klasse um die Eigenschaften der einzelenen Exe zu speichern
    // um darzustellen und zu exportieren.
    public class ExePropertys
    {
        /// <summary>
        /// AssignmentPoti: -1 means not set, 0 means shown in the program list, and 1 to Poticount
        /// means that slider.
        /// </summary>
        int _AssignmentPoti;
        string _Name;
        string _IconPath;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild entries from settings.xml.
        /// </summary>
        public ExePropertys()
        {
            Name = "";
            IconPath = "";
            AssignmentPoti = -1;
        }

        public ExePropertys(string _Name = "", string _IconPath = "", int _AssignmentPoti = -1)
        {
            Name = _Name;
            IconPath = _IconPath;
            AssignmentPoti = _AssignmentPoti;
        }

        public int AssignmentPoti
        {
            get { return _AssignmentPoti; }
            set { _AssignmentPoti = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string IconPath
        {
            get { return _IconPath; }
            set { _IconPath = value; }
        }

        /// <summary>
        /// Kopiere die Einträge aus Liste "newitems" in Liste "list" wenn Sie noch nicht vorhanden sind.
        /// </summary>
        /// <param name="newitems">Liste aus der Kopiert wird.</param>
        /// <param name="list">Liste in die kopiert wird.</param>
        public static void ExePropertys_CopyWithoutTwins(List<ExePropertys> newitems,ref List<ExePropertys> list)
        {
            // Names compare case-sensitively and the first entry with a name wins. Added items
            // join the list at once, so duplicates inside newitems are dropped as well. Items are
            // added by reference, not copied.
            foreach (var item in newitems)
            {
                bool flagtwin = false;
                foreach (var existing in list)
                {
                    if (item.Name == existing.Name)
                    {
                        flagtwin = true;
                        break;
                    }
                }
                if (!flagtwin)
                {
                    list.Add(item);
                }
            }
        }


    }
}
