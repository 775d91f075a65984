using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a range in a Rich Text Document from <see cref="Start"/> to the <see cref="End"/> property with an implicit <see cref="Length"/>.
    /// </summary>
    public class Range 
        : IRange
        , INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Each offset carries the document version it was measured in. It is translated forward
        /// lazily by the Ensure*VersionIsCurrent methods.
        /// </summary>
        VersionedDocumentOffset _start;
        VersionedDocumentOffset _end;

        #endregion // Member Variables

        #region Constructors

        /// <summary>
        /// Constructor. Initializes a new instance of the <see cref="Infragistics.Documents.RichText.Range"/> class.
        /// </summary>
        /// <param name="document">The containing document; must not be null.</param>
        /// <param name="start">The start of the range.</param>
        /// <param name="end">The end of the range.</param>
        public Range(RichTextDocument document, int start, int end)
        {
            CoreUtilities.ValidateNotNull(document, "document");

            this.Document = document;
            this.SetRangePrivate(start, end, false);
        }

        internal Range(Selection selection, RichTextDocument document, int start, int end)
        {
            CoreUtilities.ValidateNotNull(document, "document");
            CoreUtilities.ValidateNotNull(selection, "selection");

            this.Document = document;
            this.Selection = selection;
            this.SetRangePrivate(start, end, false);
        }

        #endregion // Constructors
        
        #region Base class overrides

        /// <summary>
        /// Returns a string representation.
        /// </summary>
        public override string ToString()
        {
            // Format is [start, end, length, end version]. The offsets are read raw, without
            // translation to the current version.
            return String.Format("[{0},{1},{2},{3}]", this._start.Offset, this._end.Offset, this.Length, this._end.Version.Version);
        }

        #endregion // Base class overrides

        #region Properties

        #region VersionedDocumentOffset

        /// <summary>
        /// Returns the internal <see cref="VersionedDocumentOffset"/> for the <see cref="End"/> property.
        /// </summary>
        internal VersionedDocumentOffset EndVersioned
        {
            get { return _end; }
        }

        /// <summary>
        /// Returns the internal <see cref="VersionedDocumentOffset"/> for the <see cref="Start"/> property.
        /// </summary>
        internal VersionedDocumentOffset StartVersioned
        {
            get { return _start; }
        }

        #endregion // VersionedDocumentOffset

        #region Selection

        private Selection Selection { get; set; }

        #endregion // Selection

        #endregion // Properties

        #region Methods

        #region Internal

        /// <summary>
        /// This placeholder method does nothing.
        /// </summary>
        public void CheckSpelling()
        {
        }

        /// <summary>
        /// Combines the <see cref="Range.Start"/> and <see cref="Range.End"/> offsets of both ranges.
        /// </summary>
        /// <param name="otherRange"></param>
        internal void CombineWithRange(Range otherRange)
        {
            // Ranges that do not intersect are left unchanged, so this never bridges a gap between
            // two ranges.
            if (!Intersects(otherRange))
            {
                return;
            }

            // The names are reversed from what they record: wasEndedBefore is set when the other
            // range extends past this end, and wasStartedAfter when it starts before this start.
            bool wasEndedBefore = false;
            bool wasStartedAfter = false;
            int newStartIndex = this.Start;
            int newEndIndex = this.End;

            if (otherRange.End > this.End)
            {
                newEndIndex = otherRange.End;
                wasEndedBefore = true;
            }
            if (otherRange.Start < this.Start)
            {
                newStartIndex = otherRange.Start;
                wasStartedAfter = true;
            }
            
            if (wasStartedAfter || wasEndedBefore)
            {
                this.SetRangePrivate(newStartIndex, newEndIndex);
            }
        }

        /// <summary>
        /// Determines if this range contains another range.
        /// </summary>
        /// <param name="otherRange"></param>
        /// <returns>True if this range contains another range, false otherwise.</returns>
        internal bool Contains(Range otherRange)
        {
            // Both ends are inclusive, so a range with the same bounds counts as contained.
            bool contains = (otherRange.Start >= this.Start);
            contains &= !(otherRange.End > this.End);

            return contains;
        }

        /// <summary>
        /// Determines if this range contains a DocumentSpan.
        /// </summary>
        /// <param name="span"></param>
        /// <returns>True if contained, false otherwise.</returns>
        internal bool Contains(DocumentSpan span)
        {
            return (span.Start >= Start && !(span.End > End));
        }

        /// <summary>
        /// Determines if this range contains a starting and ending offset.
        /// </summary>
        /// <param name="start">Starting offset</param>
        /// <param name="end">Ending offset</param>
        /// <returns>True if contained, false otherwise.</returns>
        internal bool Contains(int start, int end)
        {
            return (start >= Start && !(end > End));
        }

        /// <summary>
        /// Determines if this range contains an offset.
        /// </summary>
        /// <param name="offset">Offset</param>
        /// <returns>True if contained, false otherwise.</returns>
        internal bool Contains(int offset)
        {
            // Unlike the other overloads, the end is exclusive here: an offset equal to End is not
            // contained, and an empty range contains no offset.
            return offset >= this.Start && offset < this.End;
        }

        /// <summary>
        /// Ensures the <see cref="End"/> offset version is sync'd to the <see cref="RichTextDocument.CurrentVersion"/>. 
        /// </summary>
        /// <param name="raisePropertyChangeNotification">If true, <see cref="INotifyPropertyChanged"/> notifications will be raised.</param>
        internal void EnsureEndVersionIsCurrent(bool raisePropertyChangeNotification)
        {
            var newEndVersion = this.Document.CurrentVersion;
            if (_end.Version != newEndVersion)
            {
                int origOffset = _end.Offset;
                // Positive tracking is used, so the offset is moved as the document's edits
                // dictate. Change events are raised only when the offset number actually differs,
                // not when only the version changed.
                _end = _end.TranslateTo(newEndVersion, OffsetTrackingMode.Positive);
                if (_end.Offset != origOffset)
                {
                    if (raisePropertyChangeNotification)
                    {
                        this.RaisePropertyChanged("End");
                    }
                }
            }
        }

        /// <summary>
        /// Ensures the <see cref="Start"/> offset version is sync'd to the <see cref="RichTextDocument.CurrentVersion"/>. 
        /// </summary>
        /// <param name="raisePropertyChangeNotification">If true, <see cref="INotifyPropertyChanged"/> notifications will be raised.</param>
        internal void EnsureStartVersionIsCurrent(bool raisePropertyChangeNotification)
        {
            var newStartVersion = this.Document.CurrentVersion;
            if (_start.Version != newStartVersion)
            {
                int origOffset = _start.Offset;
                _start = _start.TranslateTo(newStartVersion, OffsetTrackingMode.Positive);
                if (_start.Offset != origOffset)
                {
                    if (raisePropertyChangeNotification)
                    {
                        this.RaisePropertyChanged("Start");
                    }
                }
            }
        }

        /// <summary>
        /// Convenvience method that calls <see cref="EnsureStartVersionIsCurrent"/> then <see cref="EnsureEndVersionIsCurrent"/>.
        /// </summary>
        /// <param name="raisePropertyChangeNotification">If true, <see cref="INotifyPropertyChanged"/> notifications will be raised.</param>
        internal void EnsureStartAndEndVersionsAreCurrent(bool raisePropertyChangeNotification)
        {
            // Start is brought current before End. When notifications are on, "Start" is raised
            // before "End".
            this.EnsureStartVersionIsCurrent(raisePropertyChangeNotification);
            this.EnsureEndVersionIsCurrent(raisePropertyChangeNotification);
        }
        
        /// <summary>
        /// Returns true if this range intersects another range.
        /// </summary>
        /// <param name="otherRange"></param>
        /// <returns></returns>
        internal bool Intersects(Range otherRange)
        {
            // True when either endpoint of the other range lies within this one, bounds included,
            // or when the other range fully encloses this one.
            // Example: this [5,10] and other [0,20] gives true.
            return (otherRange.Start >= Start && otherRange.Start <= End)
                || (otherRange.End >= Start && !(otherRange.End > End))
                || (otherRange.Start <= Start && otherRange.End >= End);
        }

        /// <summary>
        /// Returns true if this range intersects a DocumentSpan.
        /// </summary>
        /// <param name="span"></param>
        /// <returns></returns>
        internal bool Intersects(DocumentSpan span)
        {
            return (span.Start >= Start && span.Start <= End)
                || (span.End >= Start && !(span.End > End))
                || (span.Start <= Start && span.End >= End);
        }

        /// <summary>
        /// Returns true if this range intersects a starting and ending offset.
        /// </summary>
        /// <param name="start">Starting offset</param>
        /// <param name="end">Ending offset</param>
        /// <returns></returns>
        internal bool Intersects(int start, int end)
        {
            return (start >= Start && start <= End)
                || (end >= Start && !(end > End))
                || (start <= Start && end >= End);
        }
        #endregion // Internal

        #region Private

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Reversed arguments are swapped, so Start is never greater than End. Example: (8, 3)
        /// becomes (3, 8).
        /// </summary>
        private void SetRangePrivate(int start, int end, bool raisePropertyChangedNotifications = true)
        {
            if (end < start)
            {
                int tmp = start;
                start = end;
                end = tmp;
            }

            // The length is taken before either end is brought current, so a version translation
            // alone can also count as a length change.
            int origLength = this.Length;
            bool hasStartChanged = false;
            bool hasEndChanged = false;
            bool hasLengthChanged = false;

            // Each end is brought current before comparison. Otherwise an equal offset stored
            // under an old version would compare as different and give a false change.
            this.EnsureStartVersionIsCurrent(false);
            VersionedDocumentOffset startVersioned = new VersionedDocumentOffset(this.Document.CurrentVersion, start);
            if (startVersioned != _start)
            {
                _start = startVersioned;
                hasStartChanged = true;
            }
            
            this.EnsureEndVersionIsCurrent(false);
            VersionedDocumentOffset endVersioned = new VersionedDocumentOffset(this.Document.CurrentVersion, end);
            if (endVersioned != _end)
            {
                _end = endVersioned;
                hasEndChanged = true;
            }

            if (this.Length != origLength)
            {
                hasLengthChanged = true;
            }

            if (raisePropertyChangedNotifications)
            {
                if (hasStartChanged)
                {
                    this.RaisePropertyChanged("Start");
                }
                if (hasEndChanged)
                {
                    this.RaisePropertyChanged("End");
                }
                if (hasLengthChanged)
                {
                    this.RaisePropertyChanged("Length");
                }

                // "Range" is raised once, after the individual property events, whenever any of
                // them changed.
                if (hasStartChanged || hasEndChanged || hasLengthChanged)
                {
                    this.RaisePropertyChanged("Range");
                }
            }
        }

        #endregion // Private

        #endregion // Methods

        #region IRange Members

        /// <summary>
        /// Not implemented.
        /// </summary>
        public CharacterSettings CharacterSettings
        {
            get { return null; }
        }

        /// <summary>
        /// This placeholder property ignores all operations.
        /// </summary>
        public string CharacterStyleId
        {
            get { return null; }
            set { RaisePropertyChanged("CharacterStyleId"); }
        }

        /// <summary>
        /// Returns the containing <see cref="RichTextDocument"/>.
        /// </summary>
        public RichTextDocument Document
        {
            get;
            private set;
        }

        /// <summary>
        /// 	Returns the <see cref="DocumentSpan"/> of this range.
        /// </summary>
        public DocumentSpan DocumentSpan
        {
            get
            {
                return new DocumentSpan(this.Start, this.Length);
            }
        }

        /// <summary>
        /// Gets or sets the end offset of this range.
        /// </summary>
        /// <remarks>
        /// 	<para class="note"><b>Note:</b> The <see cref="Start"/>, <see cref="End"/>, and <see cref="Length"/> properties are inter-dependent.
        /// Changing any one of them will cause all of them to y recalculated. The <see cref="Start"/> and <see cref="End"/> properties are always measured
        /// from the beginning of the document represented by a <see cref="Start"/> value of 0. The <see cref="Length"/> property is measured as a 
        /// delta of <see cref="End"/> minus <see cref="Start"/> and can never be a negative number.</para>
        /// </remarks>
        public int End
        {
            get 
            {
                return _end.Offset;
            }

            set
            {
                // The new value is taken to be in the current document version.
                VersionedDocumentOffset newEnd = new VersionedDocumentOffset(this.Document.CurrentVersion, value);
                this.EnsureEndVersionIsCurrent(false);
                if (_end != newEnd)
                {
                    bool raiseEndChanged = (newEnd.Offset != _end.Offset);

                    _end = newEnd;

                    if (raiseEndChanged)
                    {
                        this.RaisePropertyChanged("End");
                        this.RaisePropertyChanged("Range");
                    }

                    this.EnsureStartVersionIsCurrent(false);
                    // Moving End before Start drags Start along, which keeps Length non-negative.
                    // In that case "Range" has already been raised before "Start".
                    if (_end < _start)
                    {
                        bool raiseStartChanged = (_end.Offset != _start.Offset);

                        _start = _end;

                        if (raiseStartChanged)
                        {
                            this.RaisePropertyChanged("Start");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the length of this range.
        /// </summary>
        /// <remarks>
        /// 	<para class="note"><b>Note:</b> The <see cref="Start"/>, <see cref="End"/>, and <see cref="Length"/> properties are inter-dependent.
        /// Changing any one of them will cause all of them to y recalculated. The <see cref="Start"/> and <see cref="End"/> properties are always measured
        /// from the beginning of the document represented by a <see cref="Start"/> value of 0. The <see cref="Length"/> property is measured as a 
        /// delta of <see cref="End"/> minus <see cref="Start"/> and can never be a negative number.</para>
        /// </remarks>
        public  int Length
        {
            get { return this.End - this.Start; }
        }

        /// <summary>
        /// Not implemented.
        /// </summary>
        public IEnumerable<ParagraphNode> Paragraphs
        {
            get { return null; }
        }

        /// <summary>
        /// Not implemented.
        /// </summary>
        public ParagraphSettings ParagraphSettings
        {
            get { return null; }
        }

        /// <summary>
        /// This placeholder property ignores all operations.
        /// </summary>
        public string ParagraphStyleId
        {
            get { return null; }
            set { RaisePropertyChanged("ParagraphStyleId"); }
        }

        /// <summary>
        /// Gets or sets the start offset of this range.
        /// </summary>
        /// <remarks>
        /// 	<para class="note"><b>Note:</b> The <see cref="Start"/>, <see cref="End"/>, and <see cref="Length"/> properties are inter-dependent.
        /// Changing any one of them will cause all of them to y recalculated. The <see cref="Start"/> and <see cref="End"/> properties are always measured
        /// from the beginning of the document represented by a <see cref="Start"/> value of 0. The <see cref="Length"/> property is measured as a 
        /// delta of <see cref="End"/> minus <see cref="Start"/> and can never be a negative number.</para>
        /// </remarks>
        public int Start
        {
            get
            {
                return _start.Offset;
            }

            set
            {
                VersionedDocumentOffset newStart = new VersionedDocumentOffset(this.Document.CurrentVersion, value);
                this.EnsureStartVersionIsCurrent(false);
                if (this._start != newStart)
                {
                    bool raiseStartChanged = (newStart.Offset != _start.Offset);

                    _start = newStart;
                    
                    if (raiseStartChanged)
                    {
                        this.RaisePropertyChanged("Start");
                        this.RaisePropertyChanged("Range");
                    }

                    this.EnsureEndVersionIsCurrent(false);
                    // This mirrors the End setter: a Start past End pulls End up to it.
                    if (_start > _end)
                    {
                        bool raiseEndChanged = (_end.Offset != _start.Offset);

                        _end = _start;
                        
                        if (raiseEndChanged)
                        {
                            this.RaisePropertyChanged("End");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text of this span.
        /// </summary>
        public string Text
        {
            get
            {
                return this.Document.GetTextInSpan(this.DocumentSpan);
            }

            set
            {
                // When the range belongs to a selection, the text goes through the selection and
                // the span is ignored; otherwise the document span is replaced.
                if (this.Selection != null)
                {
                    this.Selection.SetSelectedText(value, false);
                }
                else
                {
                    this.Document.SetTextInSpan(this.DocumentSpan, value);
                }

                RaisePropertyChanged("Text");
            }
        }

        #endregion // IRange Members

        #region Clone Method

        /// <summary>
        /// Returns shallow copy of the current range.
        /// </summary>
        /// <returns></returns>
        public Range Clone()
        {
            // The constructor sets offsets in the current version. The initializer then restores
            // the stored versioned offsets, so the clone keeps the same untranslated versions.
            if (this.Selection == null)
            {
                return new Range(this.Document, this.Start, this.End)
                {
                    _start = _start,
                    _end = _end
                };
            }

            return new Range(this.Selection, this.Document, this.Start, this.End)
            {
                _start = _start,
                _end = _end
            };
        }

        #endregion // Clone Method

        #region Collapse Method

        /// <summary>
        /// This method collapses the range to a single point.
        /// </summary>
        /// <param name="collapseDirection">See enum value descriptions.</param>
        /// <remarks>This method collapses a range into a single point. 
        /// For example, you might use this method to convert a 
        /// selection into an insertion point. The placement of the insertion point  
        /// is determined by the value of collapseDirection. You can collapse to the 
        /// start or end of the range.</remarks>
        /// <seealso cref="SelectionCollapseDirection"/>
        public void Collapse(SelectionCollapseDirection collapseDirection)
        {
            if (collapseDirection == SelectionCollapseDirection.Start)
            {
                // SetRange raises change notifications, unlike the constructor path.
                this.SetRange(Start, Start);
            }
            else
            {
                this.SetRange(End, End);
            }
        }

        #endregion // Collapse Method

        #region SetRange Method

        /// <summary>
        /// This is a method used to set the start and end offsets as a single operation, and is more efficient than setting the properties independently.
        /// </summary>
        /// <param name="start">Start offset</param>
        /// <param name="end">End offset</param>
        /// <remarks>This method is used to set the start and end offsets of a Range 
        /// object simultaneously. This allows you to move and resize the 
        /// range object in a single operation. If the end is before the start, 
        /// the two values are swapped.</remarks>
        public void SetRange(int start, int end)
        {
            this.SetRangePrivate(start, end);
        }

        #endregion SetRange Method

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //INotifyPropertyChanged Members
    }
}
