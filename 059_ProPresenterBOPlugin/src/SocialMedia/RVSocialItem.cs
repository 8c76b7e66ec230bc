/*
 * Base class for a social media item: it holds author, text, media links, counts and an approval
 * flag, treats items with the same ItemID as equal, and reads and writes them as XML attributes.
 * Setting Text splits the text into WPF runs, highlighting '#' and '@' words when the visual
 * settings ask for it. RichTextDocument wraps the latest runs in a FlowDocument that is built once
 * per run list. Derived types supply ItemType and may override the service colour, the logo and
 * the resource download.
 */
using ProPresenter.BO.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Xml;

namespace ProPresenter.BO.Plugin.SocialMedia
{
  public abstract class RVSocialItem
  {
    private String _mediaURL;
    private String _itemText;
    private List<Inline> _socialMediaItemInlines;
    private FlowDocument _richTextDocument;
    /// <summary>
    /// These two fields cache the last built document and the list it came from; RichTextDocument
    /// compares list references, not contents, to decide whether to rebuild.
    /// </summary>
    private FlowDocument _builtRichTextDocument;
    private List<Inline> _builtRichTextInlines;

    public abstract SocialMediaItemType ItemType { get; }
    public virtual String ServiceBackgroundColor => "";
    public virtual String ServiceLogoUri => "";

    public Boolean IsApproved { get; set; }

    public String ItemID { get; set; }

    public DateTime Date { get; set; }

    public String Location { get; set; }

    public String ScreenName { get; set; }

    public String PresentableName { get; set; }

    public String Text
    {
      get
      {
        return _itemText;
      }
      set
      {
        _itemText = value;

        // Every assignment rebuilds the runs, the constructor's String.Empty included; Run and
        // Inline are WPF elements tied to the thread that creates them.
        RVBOHelper.DispatchIfRequired(() =>
        {
          BreakUpSocialMediaText();
        });
      }
    }

    public List<Inline> SocialMediaItemInlines
    {
      get
      {
        // Created lazily, so readers get an empty list instead of null before any text is set.
        if (this._socialMediaItemInlines == null)
        {
          _socialMediaItemInlines = new List<Inline>();
        }
        return this._socialMediaItemInlines;
      }

      set
      {
        this._socialMediaItemInlines = value;
      }
    }

    /// <summary>
    /// The document is built from the current inlines and rebuilt when they change, so a value
    /// passed to the setter is never returned.
    /// </summary>
    public FlowDocument RichTextDocument
    {
      get
      {
        var inlines = SocialMediaItemInlines;
        // A rebuild happens only when the list object has changed. BreakUpSocialMediaText always
        // assigns a new list, so each Text change leads to one new document on the next read;
        // edits made inside the same list are not picked up.
        if (_builtRichTextDocument == null || _builtRichTextInlines != inlines)
        {
          _builtRichTextDocument = new FlowDocument();

          Paragraph p = new Paragraph();
          // Because a new document is built only for a new list, this getter never adds the same
          // Run objects to a second paragraph.
          p.Inlines.AddRange(inlines);

          _builtRichTextDocument.Blocks.Add(p);
          _builtRichTextInlines = inlines;
        }
        _richTextDocument = _builtRichTextDocument;
        return _richTextDocument;
      }

      set
      {
        _richTextDocument = value;
      }
    }

    public String ProfileImageURL { get; set; }

    public String SmallProfileImageURL { get; set; }

    public String MediaURL
    {
      get
      {
        return _mediaURL;
      }
      set
      {
        _mediaURL = value;
        // HasMedia follows this value: null, empty or whitespace gives false, anything else true.
        if (String.IsNullOrWhiteSpace(_mediaURL))
        {
          this.HasMedia = false;
        }
        else
        {
          this.HasMedia = true;
        }
      }
    }

    public String SmallMediaURL { get; set; }

    public Boolean HasMedia { get; set; }

    public Int32 Likes { get; set; }

    public Int32 Dislikes { get; set; }

    public RVSocialItem()
    {
      Date = new DateTime();
      IsApproved = false;
      ItemID = String.Empty;
      Date = DateTime.Now;
      ScreenName = String.Empty;
      PresentableName = String.Empty;
      Location = String.Empty;
      // Assigning Text runs BreakUpSocialMediaText, so a new item already has an empty inline
      // list.
      Text = String.Empty;
      ProfileImageURL = String.Empty;
      SmallProfileImageURL = String.Empty;
      MediaURL = String.Empty;
      SmallMediaURL = String.Empty;
      HasMedia = false;
      Likes = 0;
      Dislikes = 0;
    }
    /// <summary>
    /// Equality and hash use ItemID alone, so items with the same ID are one entry in a HashSet or
    /// Dictionary whatever their other fields hold.
    /// </summary>
    public override int GetHashCode()
    {
      return ItemID.GetHashCode();
    }

    public override bool Equals(object other)
    {
      return (other is RVSocialItem) && (this.ItemID == (other as RVSocialItem).ItemID);
    }

    //Download Resources is implemented by inheritting classes
    public virtual void DownloadResources() { }

    /// <summary>
    /// With highlighting on, each pass finds the first '#' or '@' and the first space or newline.
    /// If the marker comes first, all text up to that whitespace becomes one highlighted run;
    /// otherwise the text before the marker becomes a plain run. Each pass removes at least one
    /// character, so the loop ends. E.g. "Hi #tag now" gives "Hi", " ", "#tag" (highlighted) and "
    /// now".
    /// </summary>
    public virtual void BreakUpSocialMediaText()
    {
      var localInlines = new List<Inline>();
      var brush = new SolidColorBrush(Color.FromArgb(255, 26, 155, 230));

      if (!String.IsNullOrEmpty(this._itemText))
      {
        if (RVProPresenterVisualSettings.GetInstance().SocialMediaHighlightHashtags)
        {
          // CRLF becomes '\n' so a line break counts as a single separator and no '\r' is left
          // inside a run.
          var inputText = _itemText.Replace("\r\n", "\n");
          char[] separators = { '#', '@' };
          int firstSeparator = inputText.IndexOfAny(separators);
          int lastSeparator = inputText.IndexOfAny(new char[] { ' ', '\n' });
          Run lastRun = new Run();

          while (firstSeparator != -1 && lastSeparator != -1)
          {
            if (firstSeparator < lastSeparator)
            {
              Run firstRun = new Run();
              firstRun.Text = inputText.Substring(0, lastSeparator);
              firstRun.Foreground = brush;
              localInlines.Add(firstRun);
              inputText = inputText.Substring(lastSeparator);
            }
            else
            {
              Run firstRun = new Run();
              firstRun.Text = inputText.Substring(0, firstSeparator);
              localInlines.Add(firstRun);
              inputText = inputText.Substring(firstSeparator);
            }
            firstSeparator = inputText.IndexOfAny(separators);
            lastSeparator = inputText.IndexOfAny(new char[] { ' ', '\n' });
          }

          // The remainder, once no marker or no whitespace is left, is the last run; it is
          // highlighted only if it starts with a marker, e.g. a trailing "#x".
          lastRun.Text = inputText;
          if (inputText.StartsWith("#") || inputText.StartsWith("@"))
          {
            lastRun.Foreground = brush;
          }
          localInlines.Add(lastRun);
        }
        else
        {
          Run runSocialMediaItem = new Run();
          runSocialMediaItem.Text = this._itemText.Replace("\r\n", "\n");
          localInlines.Add(runSocialMediaItem);
        }
      }

      // Assigning a new list each time makes RichTextDocument rebuild on its next read.
      this.SocialMediaItemInlines = localInlines;
    }

    public virtual void ReadXmlAttributes(XmlReader reader)
    {
      // GetAttribute returns null for a missing attribute, so these properties can become null;
      // the Text and MediaURL setters still run and rebuild the runs and HasMedia.
      this.ItemID = reader.GetAttribute("itemID");
      this.ScreenName = reader.GetAttribute("screenName");
      this.PresentableName = reader.GetAttribute("presentableName");
      this.Text = reader.GetAttribute("text");
      this.Location = reader.GetAttribute("location");
      this.Date = RVSerializerHelper.DeserializeDateTime(reader.GetAttribute("dateString"));
      this.ProfileImageURL = reader.GetAttribute("profileImageURL");
      this.SmallProfileImageURL = reader.GetAttribute("smallProfileImageURL");
      this.MediaURL = reader.GetAttribute("mediaURL");
      this.SmallMediaURL = reader.GetAttribute("smallMediaURL");
      this.Likes = RVSerializerHelper.DeserializeInt(reader.GetAttribute("likes"));
      this.Dislikes = RVSerializerHelper.DeserializeInt(reader.GetAttribute("dislikes"));
    }

    public virtual void WriteXmlAttributes(XmlWriter writer)
    {
      // Attribute names match ReadXmlAttributes so items round-trip; IsApproved and HasMedia are
      // not written, and reading recomputes HasMedia from mediaURL.
      writer.WriteAttributeString("itemID", this.ItemID);
      writer.WriteAttributeString("screenName", this.ScreenName);
      writer.WriteAttributeString("presentableName", this.PresentableName);
      writer.WriteAttributeString("text", this.Text);
      writer.WriteAttributeString("location", this.Location);
      writer.WriteAttributeString("dateString", RVSerializerHelper.SerializeDateTime(this.Date));
      writer.WriteAttributeString("profileImageURL", this.ProfileImageURL);
      writer.WriteAttributeString("smallProfileImageURL", this.SmallProfileImageURL);
      writer.WriteAttributeString("mediaURL", this.MediaURL);
      writer.WriteAttributeString("smallMediaURL", this.SmallMediaURL);
      writer.WriteAttributeString("likes", this.Likes.ToString());
      writer.WriteAttributeString("dislikes", this.Dislikes.ToString());
    }
  }
}
