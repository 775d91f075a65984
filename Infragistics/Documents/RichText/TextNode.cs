using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents contiguous text characters within a <see cref="ParagraphNode"/>. Doesn't usually need to be handled by
    /// external code.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// It's possible to combine multiple <see cref="TextNode"/> instances in succession 
    /// e.g. in the example below the 'Good' node could be followed by another <see cref="TextNode"/> that contains the remaining
    /// text ' Bye'.
    /// </para>
    /// <para class="body">
    /// But there can only be one <see cref="AnchorNode"/> in the example below because it's not possible
    /// cram more than 1 hyperlink node into the space of one character and <see cref="AnchorNode"/>, like <see cref="ImageNode"/> is an 
    /// inline replacement object, which reports a length of one character in it's <see cref="NodeBase.PrefixOffsetCount"/> property.
    /// </para>
    /// <para>
    /// <code>    
    /// [Para1] "Hello" + <see cref="TextNode"/> ("Good") + <see cref="AnchorNode"/> ('Google Web Site', url: http://google.com)
    /// </code>
    /// </para>
    /// </remarks>
    public class TextNode : NodeBase
    {
        /// <summary>
        /// Property indexes for TextNode begin at 3; this assumes the indexes below 3 belong to
        /// NodeBase.StorageProps, so Text must not collide with them.
        /// </summary>
        internal static class StorageProps
        {
            private const int FIRST_PROP = 3;
            internal const int Text = FIRST_PROP;

            internal class Info : NodeBase.StorageProps.Info
            {
                /// <summary>
                /// One shared Info per node type, returned by every TextNode through PropsInfo.
                /// </summary>
                internal static readonly Infragistics.Documents.RichText.TextNode.StorageProps.Info Instance = new Info(typeof(TextNode));

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new TextNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new TextNodeData();
                }

                /// <summary>
                /// The base map is filled first, so the TextNode entry is added after the inherited
                /// props.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // The setter lambda writes the field through SetField without a property
                    // index, unlike the public Text setter, which passes StorageProps.Text.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                        {
                            CreateProp<string, TextNode>(
                                Text,
                                "Text",
                                i => i.Text,
                                (i, v) => i.SetField(ref i.Data._text, v),
                                resolutionDefault: null,
                                copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                        };

                    StoragePropsInfo.FillMap(props, map);
                }
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TextNode()
            : base()
        {
        }

        internal TextNode(TextNodeData data)
            : base(data)
        {
        }

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return StorageProps.Info.Instance;
            }
        }

        /// <summary>
        /// Returns the node type, alwyas <see cref="RichTextNodeType.Text"/>.
        /// </summary>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.Text; }
        }

        /// <summary>
        /// Accepts a <see cref="NodeVisitor"/>.
        /// </summary>
        /// <param name="visitor">Must not be null.</param>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitTextNode(this);
        }

        /// <summary>
        /// Accepts a <see cref="NodeVisitor&lt;TReturn&gt;"/>.
        /// </summary>
        /// <param name="visitor">Must not be null.</param>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitTextNode(this);
        }

        /// <summary>
        /// Accepts a <see cref="NodeVisitor&lt;TArg,TReturn&gt;"/>.
        /// </summary>
        /// <param name="visitor">Must not be null.</param>
        /// <param name="argument">The argument to pass to <see cref="NodeVisitor&lt;TArg,TReturn&gt;.VisitTextNode"/>.</param>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitTextNode(this, argument);
        }

        /// <summary>
        /// A change to Text changes the node's length (PrefixOffsetCount is the text length), so
        /// the aggregate offset count is invalidated before the base handling runs.
        /// </summary>
        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            switch (propertyIndex)
            {
                case StorageProps.Text:
                    OnAggregateOffsetCountChanged();
                    break;
            }

            base.OnPropertyChanged(propertyIndex, oldValue);
        }

        /// <summary>
        /// Returns a string representation of the node.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }

        #region Properties

        #region Public Properties

        #region Text
        /// <summary>
        /// The text that this node contains
        /// </summary>
        public string Text
        {
            get { return Data._text; }
            set
            {
                this.SetField(ref Data._text, value, StorageProps.Text);
            }
        } 
        #endregion // Text

        #endregion // Public Properties

        #region Internal Properties

        internal TextNodeData Data { get { return (TextNodeData)_data; } }

        #endregion // Internal Properties

        #region Private Properties

        #endregion // Private Properties

        #endregion // Properties

        #region Methods

        #region Public Methods
        #endregion // Public Methods

        #region Internal Methods

        /// <summary>
        /// Deletes from start to the end of the text. Returns false when there is no text; a start
        /// past the end gives a non-positive length, which the overload treats as nothing to delete
        /// and returns true.
        /// </summary>
        internal bool DeleteText(int start)
        {
            string text = this.Text;
            if (text == null)
            {
                return false;
            }

            return this.DeleteText(start, text.Length - start);
        }

        /// <summary>
        /// Removes length characters starting at start. A zero or negative length changes nothing
        /// and returns true. Returns false without changing anything when there is no text or the
        /// span falls outside it. Example: "Hello", start 1, length 3 gives endIndex 3 and the
        /// result "Ho".
        /// </summary>
        internal bool DeleteText(int start, int length)
        {
            if (length > 0)
            {
                string text = this.Text;
                int endIndex = start + length - 1;
                if ((text != null) && start >= 0 && endIndex < text.Length)
                {
                    string newText = text.Substring(0, start);
                    // When the deleted span reaches the last character there is no remainder, so
                    // an empty string is used instead of a Substring call.
                    string textRemainder = ((1 + endIndex) < text.Length) ? text.Substring(1 + endIndex) : string.Empty;
                    this.Text = newText + textRemainder;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Inserts at location, where 0 through the text length are valid, so appending is allowed.
        /// Null or empty input changes nothing and returns true. A null Text is treated as empty,
        /// so inserting at 0 creates the text.
        /// </summary>
        internal bool InsertText(int location, string textToInsert)
        {
            if (!string.IsNullOrEmpty(textToInsert))
            {
                string text = Text ?? string.Empty;
                if (location >= 0 && location <= text.Length)
                {
                    this.Text = text.Insert(location, textToInsert);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        #endregion // Internal Methods

        #region Private Methods
        #endregion // Private Methods

        #endregion
    }

    internal class TextNodeData : NodeData
    {
        internal string _text;

        /// <summary>
        /// A null text counts as zero characters, so an empty node adds nothing to document
        /// offsets.
        /// </summary>
        internal override int PrefixOffsetCount
        {
            get 
            {
                if (_text == null)
                    return 0;

                return _text.Length; 
            }
        }

        internal override NodeBase CreateNode()
        {
            return new TextNode(this);
        }
    }
}
