/*
 * Holds a song's section names and the order in which those sections are played, and converts them
 * to and from an XML element. WriteXElement takes the id, the sequence name and both lists from
 * the attached PCOPlanItem, not from this instance's own properties. ReadXElement fills this
 * instance's lists from a parent node, so it needs the constructor to have created them first.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Playlist
{
    #region Using Directives

    using BO.Common;
    using ProPresenter.Common;
    using System.Xml.Linq;

    #endregion

    /// <summary>
    /// Defines Structure of service arrangement which pertains to sequence of song
    /// </summary>
    public class RVPCOSongSequence
    {
        #region <-- Properties -->

        /// <summary>
        /// Gets or sets the Sections of song
        /// </summary>
        public RVObservableCollection<string> GroupNames { get; set; }
        
        /// <summary>
        /// Gets or sets the order of section to be displayed
        /// </summary>
        public RVObservableCollection<int> SequenceGroupIndexes { get; set; }

        /// <summary>
        /// WriteXElement dereferences this plan item and its PCOSongSequence with no null check, so
        /// both must be set before writing.
        /// </summary>
        public RVPCOPlanItem PCOPlanItem { get; set; }
        #endregion

        #region <-- Public Methods and Operators -->


        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RVPCOSongSequence"/> class.
        /// </summary>
        public RVPCOSongSequence()
        {
            // Both lists are created here so that ReadXElement can append to them directly.
            GroupNames = new RVObservableCollection<string>();
            SequenceGroupIndexes = new RVObservableCollection<int>();
        }
        #endregion

        public string GetXElementName()
        {
            // ReadXElement looks for a child with this same literal name, so the writer's root
            // name and the reader's lookup must stay equal.
            return "RVPCOSongSequence";
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            XElement ret = new XElement(GetXElementName());

            ret.SetAttributeValue("id", PCOPlanItem.PcoItemId);

            // A null sequence name produces an element that carries only the id attribute, with no
            // name and no arrays.
            if (PCOPlanItem.Sequence_To_S_Name != null)
            {
                ret.SetAttributeValue("sequenceName", PCOPlanItem.Sequence_To_S_Name.ToString());

                // An empty name still writes sequenceName="" but skips both arrays, so an
                // empty-named sequence round-trips with no groups.
                if (PCOPlanItem.Sequence_To_S_Name != string.Empty)
                {
                    XElement arrGroupNames = new XElement("array");
                    // ReadXElement finds this array again through ElementByIvarName using the same
                    // "groupNames" ivar name.
                    StringHelper.SetElementIvarName(arrGroupNames, "groupNames");
                    foreach (string groupName in PCOPlanItem.PCOSongSequence.GroupNames)
                    {
                        var groupNL = new XElement("NSString");
                        groupNL.SetValue(groupName);
                        arrGroupNames.Add(groupNL);
                    }
                    ret.Add(arrGroupNames);

                    XElement arrGroups = new XElement("array");
                    StringHelper.SetElementIvarName(arrGroups, "sequenceGroupIndexes");
                    foreach (int sequenceGroupIndex in PCOPlanItem.PCOSongSequence.SequenceGroupIndexes)
                    {
                        var groupN = new XElement("NSNumber");
                        // Each index is written as an NSNumber with hint="integer".
                        groupN.SetAttributeValue("hint", "integer");
                        groupN.SetValue(sequenceGroupIndex);
                        arrGroups.Add(groupN);
                    }
                    ret.Add(arrGroups);
                }
            }

            return ret;
        }

        /// <summary>
        /// The node passed in is the parent, and the song sequence is its child. The si argument is
        /// not used, and the id and sequenceName attributes are not read back. Entries are appended
        /// without clearing, so reading twice into one instance duplicates them.
        /// </summary>
        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            XElement songSeqElement = node.Element("RVPCOSongSequence");

            //Pro6 Legacy Support
            XElement arrGroupNamesElement = StringHelper.ElementByIvarName(songSeqElement, "groupNames", "array");
            if (arrGroupNamesElement != null)
            {
                foreach (XElement groupNElement in arrGroupNamesElement.Elements())
                {
                    // Names are added in document order, keeping the same positions the writer
                    // used.
                    GroupNames.Add(groupNElement.Value);
                }
            }

            // Pro6 Legacy Support
            XElement arrGroupsElement = StringHelper.ElementByIvarName(songSeqElement, "sequenceGroupIndexes", "array");
            if (arrGroupsElement != null)
            {
                foreach (XElement groupElement in arrGroupsElement.Elements())
                {
                    // Each child's text is parsed into an int and appended in the same order as it
                    // appears.
                    SequenceGroupIndexes.Add(RVSerializerHelper.DeserializeInt(groupElement.Value));
                }
            }
        }
        #endregion
    }
}
