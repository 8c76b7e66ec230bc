/*
 * Contract for a presentation document: identity, type, size, background, song metadata, timeline,
 * slides with their groups and arrangements, and dirty and added flags. It also covers saving,
 * exporting, renaming, duplicating and removing the document, and editing slides one at a time or
 * in ranges. It extends IRVClone and INotifyPropertyChanged.
 */
using System;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.BO.Common.Preferences;
using System.Collections.ObjectModel;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    public interface IRVPresentation : IRVClone, INotifyPropertyChanged
    {
        Guid ID { get; set; }
        RVPresentationType Type { get; set; }
        Boolean IsEditable { get; }
        Boolean IsSizemismatched { get; set; }
        Boolean IsPro4Presentation { get; set; }
        String Name { get; set; }
        String PresentationPath { get; }
        Single Height { get; set; }
        Single Width { get; set; }
        Boolean IsSelected { get; set; }
        Boolean IsActive { get; set; }
        String Category { get; set; }
        Boolean UseBackgroundColor { get; set; }
        Color BackgroundColor { get; set; }
        String Notes { get; set; }
        String Album { get; set; }
        IRVTimeline TimeLine { get; set; }

        String Artist { get; set; }
        String Publisher { get; set; }
        String Year { get; set; }
        String Author { get; set; }
        String RALVAVIANo { get; set; }
        String Title { get; set; }
        Boolean IsCopyrightDisplayed { get; set; }

        /// <summary>
        /// Slides is a read-only observable collection, so slide edits go through AddSlide,
        /// InsertSlide, MoveSlide, RemoveSlide and the range methods; the setter only replaces the
        /// whole collection.
        /// </summary>
        ReadOnlyObservableCollection<IRVDisplaySlide> Slides { get; set; }
        RVObservableCollection<RVSlideGroup> SlideGroups { get; }
        RVObservableCollection<RVGroupArrangement> GroupArrangements{get;}
        RVGroupArrangement MasterArrangement{get;}

        Boolean IsDirty { get; set; }
        Boolean IsAdded { get; set; }
        Nullable<DateTime> LastDateUsed { get; set; }

        String ChordChartPath{get;set;}

        /// <summary>
        /// forceSave defaults to false, so a call that omits it passes false.
        /// </summary>
        void Save(Boolean forceSave = false);
        
        void SaveImportedPresentation(String path);

        void SaveAsCopy(String path);

        void SaveAsWorkingCopy();

        void Export(String path);

        String Rename(String newName, Boolean bDeletePrevious);

        IRVPresentation Duplicate();

        void Remove();

        void ValidateResolution();
        
        void CreateNewGroup(RVColoredLabel label, RVDisplaySlide startingSlide);

        void Ungroup(RVSlideGroup slideGroup);

        void AddSlide(IRVDisplaySlide slideObject);

        void InsertSlide(IRVDisplaySlide slideObject, IRVDisplaySlide afterSlide);

        /// <summary>
        /// Second InsertSlide overload that places a slide at an index, while the first takes an
        /// existing slide as the anchor.
        /// </summary>
        void InsertSlide(Int32 index, IRVDisplaySlide slideObject);

        void RemoveSlide(IRVDisplaySlide slideObject);

        /// <summary>
        /// Slides can be removed either by object or by Guid.
        /// </summary>
        void RemoveSlide(Guid slideID);

        /// <summary>
        /// RemoveSlides takes a List of the concrete RVDisplaySlide, while the single-slide methods
        /// take IRVDisplaySlide.
        /// </summary>
        void RemoveSlides(List<RVDisplaySlide> slidesToRemove);

        void RemoveAllSlides();

        void MoveSlide(Int32 oldSlideIndex, Int32 newSlideIndex);

        void MoveRange(IRVDisplaySlide afterSlide, IEnumerable<IRVDisplaySlide> collection, Boolean onStartingIndex = false);

        /// <summary>
        /// MoveRange and CopyRange share one signature; onStartingIndex defaults to false in both.
        /// </summary>
        void CopyRange(IRVDisplaySlide afterSlide, IEnumerable<IRVDisplaySlide> collection, Boolean onStartingIndex = false);

        void InsertSlideGroup(Int32 index, RVSlideGroup slideGroup);

        void AddSlidesRanges(IEnumerable<IRVDisplaySlide> collection);
        
        /// <summary>
        /// A List&lt;RVDisplaySlide&gt; argument binds to this overload because identity is a
        /// better conversion than the covariant IEnumerable&lt;IRVDisplaySlide&gt;; a
        /// List&lt;IRVDisplaySlide&gt; binds to the other one.
        /// </summary>
        void AddSlidesRanges(List<RVDisplaySlide> collection);

        void InsertSlideRangesAtBeginning(IEnumerable<IRVDisplaySlide> collection);

        void InsertRange(IRVDisplaySlide afterSlide, IEnumerable<IRVDisplaySlide> collection);

        #region Deprecated
        /// <summary>
        /// Deprecated file lists split by background or foreground music, movies and pictures, plus
        /// PowerPoint files, each returned as a List of String.
        /// </summary>
        List<String> GetBackgroundMusicFiles();
        List<String> GetBackgroundMovieFiles();
        List<String> GetBackgroundPictureFiles();
        List<String> GetForegroundMusicFiles();        
        List<String> GetForegroundMovieFiles();
        List<String> GetForegroundPictureFiles();
        List<String> GetPowerPointFiles();
        #endregion

        /// <summary>
        /// Takes a single Char, the same type as the nullable HotKey on IRVSlide.
        /// </summary>
        IRVDisplaySlide GetSlide(Char hotKey);

        /// <summary>
        /// Public change notification that carries old and new values and a needUndoRedo flag.
        /// </summary>
        void OnPropertyChanged(String propertyName, Object oldValue, Object newValue, Boolean needUndoRedo);

        RVSlideGroup GetSlideGroup(Guid guid);
        RVGroupArrangement GetGroupArrangement(Guid groupArrangementId);
        void RemoveSlideGroup(RVSlideGroup slideGroup);
    }
}
