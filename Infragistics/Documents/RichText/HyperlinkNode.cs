using System;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents a hyperlink <see cref="NodeBase"/> in the document.
	/// </summary>
	public class HyperlinkNode : NodeBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new <see cref="HyperlinkNode"/>
		/// </summary>
		public HyperlinkNode()
		{
		}

		/// <summary>
		/// Initializes a new <see cref="HyperlinkNode"/>
		/// </summary>
		/// <param name="data">HyperlinkNodeData <see cref="NodeData"/></param>
		/// <remarks>Initializes a new instance of the <see cref="HyperlinkNode"/> class. Called from within Storage Layer.</remarks>
		internal HyperlinkNode(HyperlinkNodeData data)
			: base(data)
		{
		}

		#endregion //Constructors

		#region Base Class Overrides

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}

		#endregion //PropsInfo

		#region Type

		/// <summary>
		/// Gets the type of the node. (Overrides <see cref="NodeBase.Type"/>)
		/// </summary>
		/// <value>RichTextNodeType</value>
		public override RichTextNodeType Type
		{
			get { return RichTextNodeType.Hyperlink; }
		}
		#endregion //Type

		#region VisitBySelf

		/// <summary>
		/// Accepts the specified <see cref="NodeVisitor"/> instance.
		/// </summary>
		/// <param name="visitor">A <see cref="NodeVisitor"/> object.</param>
		/// <seealso cref="NodeVisitor"/>
		/// <seealso cref="NodeVisitor&lt;TArg&gt;"/>
		/// <seealso cref="NodeVisitor&lt;TArg, TReturn&gt;"/>
		public override void Accept(NodeVisitor visitor)
		{
			visitor.VisitHyperlinkNode(this);
		}

		/// <summary>
		/// Accepts the specified <see cref="NodeVisitor&lt;TReturn&gt;"/> instance.
		/// </summary>
		/// <param name="visitor">A <see cref="NodeVisitor&lt;TReturn&gt;"/> object.</param>
		/// <seealso cref="NodeVisitor"/>
		/// <seealso cref="NodeVisitor&lt;TArg&gt;"/>
		/// <seealso cref="NodeVisitor&lt;TArg, TReturn&gt;"/>
		public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
		{
			return visitor.VisitHyperlinkNode(this);
		}

		/// <summary>
		/// Accepts the specified <see cref="NodeVisitor&lt;TArg, TReturn&gt;"/> instance.
		/// </summary>
		/// <param name="visitor">A <see cref="NodeVisitor&lt;TArg, TReturn&gt;"/> object.</param>
		/// <param name="argument">Argument at type <typeparamref name="TArg"/>.</param>
		/// <returns>A value of type <typeparamref name="TReturn"/></returns>
		/// <seealso cref="NodeVisitor"/>
		/// <seealso cref="NodeVisitor&lt;TArg&gt;"/>
		/// <seealso cref="NodeVisitor&lt;TArg, TReturn&gt;"/>
		public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
		{
			return visitor.VisitHyperlinkNode(this, argument);
		}
		#endregion //VisitBySelf

		#region IsValidChildNode

		/// <summary>
		/// A hyperlink may hold only run nodes as children.
		/// </summary>
		internal override bool IsValidChildNode(NodeBase node)
		{
			return node is Infragistics.Documents.RichText.RunNode;
		}
		#endregion //IsValidChildNode

		#endregion //Base Class Overrides

		#region Public Properties

		#region IsFollowed

		/// <summary>
		/// Gets a value indicating whether the hyperlink destination has been visited
		/// </summary>
		public bool IsFollowed
		{
			get
			{
				return this.Data._isFollowed;
			}
			internal set
			{
				// The setter is internal, so only the library marks a link as visited. SetField
				// records the change under the IsFollowed property id.
				this.SetField(ref this.Data._isFollowed, value, StorageProps.IsFollowed);
			}
		}

		#endregion //IsFollowed

		#region Tooltip

		/// <summary>
		/// Gets or sets the text to display when a tool tip is shown for this hyperlink.
		/// </summary>
		/// <value>The tooltip to display when target of hyperlink is an external website.</value>
		public string Tooltip
		{
			get
			{
				return this.Data._tooltip;
			}
			set
			{
				this.SetField(ref this.Data._tooltip, value, StorageProps.Tooltip);
			}
		}

		#endregion //Tooltip

		#region TooltipResolved

		/// <summary>
		/// Gets the tooltip to display when a tool tip is shown for this hyperlink if set. If not set returns the hyperlink's URI
		/// </summary>
		/// <value>The tooltip to display when target of hyperlink is an external website.</value>
		public string TooltipResolved
		{
			get
			{
				// A null Tooltip falls back to the URI. An empty string is not null, so it is
				// returned as it is.
				return this.Tooltip ?? this.Uri;
			}
		}

		#endregion //TooltipResolved

		#region TrackHistory

		/// <summary>
		/// Gets or sets a value indicating whether history will be maintained when the hyperlink destination is visited.
		/// </summary>
		/// <value>True if history is to be maintained, false otherwise.</value>
		/// <remarks>True by default.</remarks>
		public bool TrackHistory
		{
			get
			{
				return this.Data._trackHistory;
			}
			set
			{
				this.SetField(ref this.Data._trackHistory, value, StorageProps.TrackHistory);
			}
		}

		#endregion //TrackHistory

		#region Uri

		/// <summary>
		/// Gets or sets the destination of the hyperlink.
		/// </summary>
		/// <value>The hyperlink destination.</value>
		public string Uri
		{
			get
			{
				return this.Data._uri;
			}
			set
			{
				this.SetField(ref this.Data._uri, value, StorageProps.Uri);
			}
		}
		#endregion //Uri

		#region Data (internal)

		internal new HyperlinkNodeData Data
		{
			get
			{
				return (HyperlinkNodeData)this._data;
			}
		}

		#endregion //Data (internal)

		#endregion //Public Properties

		#region Public Methods

		#region GetText

		/// <summary>
		/// Gets the text of this <see cref="HyperlinkNode"/>.
		/// </summary>
		/// <returns>Returns the <see cref="HyperlinkNode"/> text.</returns>
		/// <seealso cref="SetText"/>
		public string GetText()
		{
			return NodeUtils.GetRunOwnerText(this, PlainTextFormatOptions.Default);
		}
		#endregion //GetText

		#region SetStyleIdOnRuns

		/// <summary>
		/// Sets the character style id on runs in this <see cref="HyperlinkNode"/>.
		/// </summary>
		/// <param name="characterStyleId">Character style id to set on runs.</param>
		/// <param name="discardExistingFormatting">A value indicating if existing character formatting is to be discarded.</param>
		public void SetStyleIdOnRuns(string characterStyleId, bool discardExistingFormatting = false)
		{
			var runs = NodeUtils.GetChildNodes<RunNode>(this);

			// The style id is applied to every run child. With no runs, nothing is changed.
			Utilities.SetPropertyValue(runs, RunNode.StorageProps.StyleId, characterStyleId);

			// Clearing CharacterSettings after the style id is set drops direct formatting, so the
			// style alone decides how the runs look.
			if (discardExistingFormatting)
				Utilities.SetPropertyValue(runs, RunNode.StorageProps.Settings, null);
		}

		#endregion //SetStyleIdOnRuns

		#region SetText

		/// <summary>
		/// Sets the <see cref="HyperlinkNode"/> text.
		/// </summary>
		/// <param name="text">Text to use for updating the <see cref="HyperlinkNode"/>.</param>
		/// <seealso cref="GetText"/>
		public void SetText(string text)
		{

			// This is decided before the text is replaced. A link that had no runs gets the
			// built-in hyperlink character style on the runs just created. A link that already had
			// runs keeps whatever style they carried.
			var charStyleId = false == NodeUtils.GetChildNodes<RunNode>(this).Any() ?
				BuiltInStyleId.Hyperlink : null;

			NodeUtils.SetRunOwnerText(this, text);

			// SetRunOwnerText may replace the child runs, so they are fetched again here instead
			// of reusing an earlier list.
			if (charStyleId != null)
				Utilities.SetPropertyValue(NodeUtils.GetChildNodes<RunNode>(this), RunNode.StorageProps.StyleId, charStyleId);
		}
		#endregion //SetText

		#endregion //Public Methods

		#region Nested Types

		/// <summary>
		/// StorageProps type for <see cref="HyperlinkNode"/>
		/// </summary>
		internal static class StorageProps
		{
			#region Constants

			/// <summary>
			/// Property ids for this node continue directly after the base node's last id, so each
			/// id is unique across the whole node hierarchy. Any type deriving from this one must
			/// start its own ids at LAST_PROP + 1.
			/// </summary>
			const int FIRST_PROP = NodeBase.StorageProps.LAST_PROP + 1;

			internal const int Uri = FIRST_PROP + 0;
			internal const int Tooltip = Uri + 1;
			internal const int TrackHistory = Tooltip + 1;
			internal const int IsFollowed = TrackHistory + 1;

			/// <summary>
			/// LAST_PROP must stay equal to the final id declared above. If a property is added
			/// after IsFollowed and this is not moved, a derived type's first id would clash with
			/// it.
			/// </summary>
			internal const int LAST_PROP = IsFollowed;

			#endregion //Constants

			#region Info Class

			internal class Info : NodeBase.StorageProps.Info
			{
				#region Constructor

				internal Info(Type nodeType)
					: base(nodeType)
				{
				}
				#endregion //Constructor

				#region Base Class Overrides

				#region CreateNew

				internal override RichTextObjectBase CreateNew()
				{
					return new HyperlinkNode();
				}
				#endregion //CreateNew

				#region CreateNodeData

				internal override NodeData CreateNodeData()
				{
					return new HyperlinkNodeData();
				}
				#endregion //CreateNodeData

				#region Initialize

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// The default given for TrackHistory here is true, which matches the field
					// initializer in HyperlinkNodeData. If either one changes, the other must
					// change to match.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
						this.CreateProp<string, HyperlinkNode>(Uri, "Uri", o => o.Uri, (o, v) => o.SetField(ref o.Data._uri, v), null, StoragePropsInfo.CopyMethod.CopyValue, null),
                        this.CreateProp<string, HyperlinkNode>(Tooltip, "Tooltip", o => o.Tooltip, (o, v) => o.SetField(ref o.Data._tooltip, v), null, StoragePropsInfo.CopyMethod.CopyValue, null),
                        this.CreateProp<bool, HyperlinkNode>(TrackHistory, "TrackHistory", o => o.TrackHistory, (o, v) => o.SetField(ref o.Data._trackHistory, v), false, StoragePropsInfo.CopyMethod.CopyValue, true),
                        this.CreateProp<bool, HyperlinkNode>(IsFollowed, "IsFollowed", o => o.IsFollowed, (o, v) => o.SetField(ref o.Data._isFollowed, v), false, StoragePropsInfo.CopyMethod.CopyValue, false)
                    };

					StoragePropsInfo.FillMap(props, map);
				}
				#endregion //Initialize

				#endregion //Base Class Overrides

				/// <summary>
				/// A single shared Info serves every HyperlinkNode, and PropsInfo returns it.
				/// </summary>
				internal static readonly Info Instance = new Info(typeof(HyperlinkNode));
			}
			#endregion //Info Class
		}
		#endregion //Nested Types
	}

	internal class HyperlinkNodeData : NodeData
	{
		#region Fields

		internal string _uri;
		internal string _tooltip;
		/// <summary>
		/// History tracking is on by default for new link data.
		/// </summary>
		internal bool _trackHistory = true;
		internal bool _isFollowed;

		#endregion //Fields

		#region Base Class Overrides

		#region CreateNode

		internal override NodeBase CreateNode()
		{
			// This is the storage-layer path. It wraps the existing data instead of creating fresh
			// data.
			return new HyperlinkNode(this);
		}
		#endregion //CreateNode

		#endregion //Base Class Overrides
	}
}
