namespace Infragistics.Documents.RichText
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Windows;
	using System.Windows.Resources;

	using Infragistics.Documents.RichText.Serialization;

	/// <summary>
	/// Provides a set of static methods related to the <see cref="RichTextDocument"/> object model.
	/// </summary>
	#region Infragistics Documentation
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	#endregion // Infragistics Documentation
	public static class RichTextObjectHelpers
	{
		#region Variables

		private static RichTextImage _unsupportedImage;


		#endregion //Variables

		#region Methods

		#region ApplyUnsupportedContentHighlight

		/// <summary>
		/// Merges the document's resolved highlight settings into the run. When the run has no
		/// settings, it gets its own clone so the document's instance is never shared. A null
		/// document does nothing, but runNode must not be null.
		/// </summary>
		public static void ApplyUnsupportedContentHighlight(RichTextDocument document, RunNode runNode)
		{
			if (document == null)
				return;

			CharacterSettings highlight = document.UnsupportedContentHighlightSettingsResolved;   
			if (runNode.Settings == null)
			{
				runNode.Settings = (CharacterSettings)highlight.Clone();
				return;
			}
			
			// When merging, the run's existing settings are passed as the second argument to
			// MergeHelper, the highlight as the first.
			runNode.Settings = Utilities.MergeHelper(highlight, runNode.Settings);
		}
		#endregion //ApplyUnsupportedContentHighlight

		#region AreTableLevelSettingsEqual

		public static bool AreTableLevelSettingsEqual(TableSettings x, TableSettings y)
		{
			// Two nulls count as equal; exactly one null counts as unequal.
			if (x == null || y == null)
				return x == null && y == null;

			// Check to make sure all properties are equal.
			IMap<int, StoragePropsInfo.PropInfo> props = x.PropsInfo.Props;
			foreach (int key in props)
			{
				// Don't include the style ID in the comparison.
				if (7 < key)
					continue;

				IRichTextPropInfo propInfo = props[key] as IRichTextPropInfo;
				if (propInfo != null && propInfo.AreValuesEqual(x, y) == false)
					return false;
			}

			return true;
		}

		#endregion //AreTableLevelSettingsEqual

		#region CalculateRenderSize

		public static Size CalculateRenderSize(Size imageSize, RectOffsets? cropping, RichTextImageTransform transform)
		{
			if (!cropping.HasValue && transform == null)
				return imageSize;

			// The render size is just the size of the cropped image before the transforms are applied.
			return Utilities.CreateImageLayoutInfo(imageSize, cropping, transform, true)._imageCropAreaSize;
        }

		#endregion //CalculateRenderSize

		#region CreateEquivalentTableAreaCellSettings

		/// <summary>
		/// The key numbers below must stay in step with the key layout of TableCellSettings; keys 5
		/// and 6 and keys above 6 are skipped.
		/// </summary>
		public static TableAreaCellSettings CreateEquivalentTableAreaCellSettings(TableCellSettings source)
		{
			Utilities.VerifyNotNull(source, "source");

			TableAreaCellSettings dest = new TableAreaCellSettings();
			IMap<int, StoragePropsInfo.PropInfo> sourceProps = source.PropsInfo.Props;
			foreach (int key in sourceProps)
			{
				// Don't copy the style ID, borders, or margins.
				if ((key <= 6 &&
					key != 5 &&
					key != 6))
				{
					IRichTextPropInfo propInfo = sourceProps[key] as IRichTextPropInfo;
					if (propInfo != null)
						propInfo.CopyValueWithNotifications(source, dest);
				}
			}

			return dest;
		}

		#endregion //CreateEquivalentTableAreaCellSettings

		#region CreateEquivalentTableAreaRowSettings

		/// <summary>
		/// This keeps keys 0 to 2. Keys 3 and 4 and everything above them are left out.
		/// </summary>
		public static TableAreaRowSettings CreateEquivalentTableAreaRowSettings(TableRowSettings source)
		{
			Utilities.VerifyNotNull(source, "source");

			TableAreaRowSettings dest = new TableAreaRowSettings();
			IMap<int, StoragePropsInfo.PropInfo> sourceProps = source.PropsInfo.Props;
			foreach (int key in sourceProps)
			{
				// Don't copy the style ID or borders
				if (key <= 4 &&
					key != 3 &&
					key != 4)
				{
					IRichTextPropInfo propInfo = sourceProps[key] as IRichTextPropInfo;
					if (propInfo != null)
						propInfo.CopyValueWithNotifications(source, dest);
				}
			}

			return dest;
		}

		#endregion //CreateEquivalentTableAreaRowSettings

		#region CreateEquivalentTableAreaTableSettings

		public static TableAreaTableSettings CreateEquivalentTableAreaTableSettings(TableSettings source)
		{
			Utilities.VerifyNotNull(source, "source");

			TableAreaTableSettings dest = new TableAreaTableSettings();
			IMap<int, StoragePropsInfo.PropInfo> sourceProps = source.PropsInfo.Props;
			foreach (int key in sourceProps)
			{
				// Don't copy the style ID
				if (key <= 5)
				{
					IRichTextPropInfo propInfo = sourceProps[key] as IRichTextPropInfo;
					if (propInfo != null)
						propInfo.CopyValueWithNotifications(source, dest);
				}
			}

			return dest;
		}

		#endregion //CreateEquivalentTableAreaTableSettings

		#region CreateEquivalentTableRowSettingsExceptions

		public static TableRowSettingsExceptions CreateEquivalentTableRowSettingsExceptions(TableSettings source)
		{
			Utilities.VerifyNotNull(source, "source");

			TableRowSettingsExceptions dest = new TableRowSettingsExceptions();
			IMap<int, StoragePropsInfo.PropInfo> sourceProps = source.PropsInfo.Props;
			foreach (int key in sourceProps)
			{
				// Don't copy the style ID
				if (key <= 7)
				{
					IRichTextPropInfo propInfo = sourceProps[key] as IRichTextPropInfo;
					if (propInfo != null)
						propInfo.CopyValueWithNotifications(source, dest);
				}
			}

			return dest;
		}

		#endregion //CreateEquivalentTableRowSettingsExceptions

		#region CreateRunNodeForUnsupportedContent

		/// <summary>
		/// Always marks runOwner as unsupported and always returns a new run. That run is attached
		/// to runOwner only in the Include modes, so in the IncludeMessage and Exclude modes any
		/// content the caller adds to it is dropped.
		/// </summary>
		public static RunNode CreateRunNodeForUnsupportedContent(RichTextDocument document, NodeBase runOwner, bool haveCreatedRunInUnsupportedContentRegion)
		{
			runOwner.CustomAttributes.Add(new NodeAttribute() { Name = "IG_IsUnsupported" });

			UnsupportedContentHandlingMode mode;

			// Without a document there are no settings or message to use, so the content is
			// included as is.
			if (document == null)
				mode = UnsupportedContentHandlingMode.IncludeContent;
			else
				mode = document.UnsupportedContentHandlingMode;

			RunNode node = new RunNode();

			switch (mode)
			{
				case UnsupportedContentHandlingMode.IncludeAndHighlightContent:
					runOwner.ChildNodes.Add(node);
					node.CustomAttributes.Add(new NodeAttribute() { Name = "HighlightAsUnsupported" });
					break;
				case UnsupportedContentHandlingMode.IncludeContent:
					runOwner.ChildNodes.Add(node);
					break;
				case UnsupportedContentHandlingMode.IncludeMessage:
					// The message run is added only once for each unsupported region; the caller
					// tracks this with haveCreatedRunInUnsupportedContentRegion. This mode reads
					// the document directly, so it relies on document being non-null, which the
					// fallback above guarantees.
					if (!haveCreatedRunInUnsupportedContentRegion)
					{
						runOwner.ChildNodes.Add(
							new RunNode()
							{
								Settings = (CharacterSettings)document.UnsupportedContentHighlightSettingsResolved.Clone(),
								ChildNodes = new NodeCollection
								{
									new TextNode { Text = document.UnsupportedContentMessageResolved }
								}
							});
					}
					break;
				case UnsupportedContentHandlingMode.Exclude:
					break;
				default:
					Debug.Assert(false, "Unknown unsupported content handling mode.");
					// Unknown modes are asserted in debug builds and then treated as
					// include-and-highlight, so the content still appears.
					goto case UnsupportedContentHandlingMode.IncludeAndHighlightContent;
			}

			return node;
		}

		#endregion //CreateRunNodeForUnsupportedContent

		#region GetAssociatedDocument

		public static RichTextDocument GetAssociatedDocument(LoadFromClipboardContext context)
		{
			return context.AssociatedDocument;
		}

		#endregion //GetAssociatedDocument

		#region GetImageNodeRenderSizeResolved

		public static RichTextSize? GetImageNodeRenderSizeResolved(ImageNode node, bool useRenderSizeFromLayoutAsFallback = false)
		{
			return node.GetRenderSizeResolved(useRenderSizeFromLayoutAsFallback);
		}

		#endregion //GetImageNodeRenderSizeResolved

		#region GetResolvedCellAndRowBorders

		internal static void GetResolvedCellAndRowBorders(TableBorderSettings rowBorderSettings,
			TableCellBorderSettings cellBorderSettings,
			TableCellLocationFlags cellLocation,
			bool hasCellSpacing,
			out BlockNodeBorders rowBorders,
			out BlockNodeBorders cellBorders)
		{
			rowBorders = null;
			cellBorders = null;
			if (rowBorderSettings != null)
			{
				// Row borders apply only on the sides of the cell that lie on the row's edge; for
				// example a middle cell flagged only Top and Bottom gets no start or end row
				// border.
				RichTextBorder rowStartBorder = (cellLocation & TableCellLocationFlags.Left) != 0 ? rowBorderSettings.Start : null;
				RichTextBorder rowEndBorder = (cellLocation & TableCellLocationFlags.Right) != 0 ? rowBorderSettings.End : null;
				RichTextBorder rowTopBorder = (cellLocation & TableCellLocationFlags.Top) != 0 ? rowBorderSettings.Top : null;
				RichTextBorder rowBottomBorder = (cellLocation & TableCellLocationFlags.Bottom) != 0 ? rowBorderSettings.Bottom : null;

				// The constructor takes its sides in the order bottom, start, end, top.
				rowBorders = new BlockNodeBorders(rowBottomBorder, rowStartBorder, rowEndBorder, rowTopBorder);
			}

			if (cellBorderSettings != null)
			{
				RichTextBorder startBorder = cellBorderSettings.Start;
				RichTextBorder endBorder = cellBorderSettings.End;
				RichTextBorder topBorder = cellBorderSettings.Top;
				RichTextBorder bottomBorder = cellBorderSettings.Bottom;

				// cellBorders stays null when the cell defines no side at all, so callers can tell
				// this case apart from a set of empty borders.
				if (startBorder != null || endBorder != null || topBorder != null || bottomBorder != null)
				{
					cellBorders = new BlockNodeBorders(bottomBorder, startBorder, endBorder, topBorder);
				}
			}
		}
		#endregion // GetResolvedCellAndRowBorders

		#region GetResolvedStyle<TStyle>
		/// <summary>
		/// Gets a resolved style, which may be having its properties merged up the style hierarchy (if it is based on another style), and may also including base values (i.e. the default values of the properties for the type of style specified) if the style is not at the top of the style hierarchy (based on <see cref="RichTextStyleBase.BasedOn"/>).
		/// </summary>
		/// <param name="style">The style being queried.</param>
		/// <param name="context">The node in the document to use as the root of the context in determining whether to resolve from lists.</param>
		/// <typeparam name="TStyle">The type of style, either a <see cref="ParagraphStyle"/> or a <see cref="CharacterStyle"/>.</typeparam>
		/// <returns>The resolved style, which may have had its properties layered if the style is based on another style, and may have <see cref="RichTextStyleFamily.Base"/> at the end of the chain if the style is not the end of the chain.</returns>
		public static TStyle GetResolvedStyle<TStyle>(TStyle style, NodeBase context = null)
			where TStyle : RichTextStyleBase
		{
			return (TStyle)style.GetResolvedIncludingDefaults( context );
		} 
		#endregion // GetResolvedStyle<TStyle>

        #region GetUnsupportedImage

        public static RichTextImage GetUnsupportedImage()
        {
            // The image is loaded once from the application resources and cached for every later
            // call. There is no locking, so concurrent first calls may each load it.
            if (_unsupportedImage == null)
            {
                StreamResourceInfo info = Application.GetResourceStream(
                    Utilities.GetImageUri("Images/unsupported.png"));

                _unsupportedImage = RichTextImage.CreateFrom(info.Stream, RichTextImageFormat.Png);
            }

            return _unsupportedImage;
        }

        #endregion //GetUnsupportedImage

		#region PerformActionBypassingUndoHistory

		/// <summary>
		/// Provides an API for performing a simple atomic action, while not affecting the undo history.
		/// </summary>
		/// <exception cref="ArgumentNullException">
		/// The document and callback cannot be null.
		/// </exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void PerformActionBypassingUndoHistory(RichTextDocument document, Action callback)
		{
			CoreUtilities.ValidateNotNull(document);
			CoreUtilities.ValidateNotNull(callback);

			// The third argument is what keeps the operation out of the undo history.
			document.BeginAtomicOperation(null, null, true);

			try
			{
				callback.Invoke();
			}
			finally
			{
				// Ending in finally keeps every Begin matched with an End, even when the callback
				// throws.
				document.EndAtomicOperation();
			}
		}

		#endregion // PerformActionBypassingUndoHistory

		#region ResetMatchingProperties<T>

		/// <summary>
		/// Resets any properties in the target that match the corresponding properties in the source to the default value.
		/// </summary>
		/// <remarks>
		/// <p class="note">
		/// <b>Note:</b> A property in the target will be reset if the value of that property matches the value of the corresponding property in the source.
		/// </p>
		/// <p>Examples of this are as follows:</p>
		/// <ul>
		/// <li>If source.<see cref="CharacterSettings.Bold">CharacterSettings.Bold</see> is set to <b>true</b> and target.<see cref="CharacterSettings.Bold">CharacterSettings.Bold</see> is also set to <b>true</b>, this method will reset target.<see cref="CharacterSettings.Bold">CharacterSettings.Bold</see> back to <b>null</b>.</li>
		/// <li>If source.<see cref="CharacterSettings.ForeColor">CharacterSettings.ForeColor</see> is not set to <b>null</b> and target.<see cref="CharacterSettings.ForeColor">CharacterSettings.ForeColor</see> is set to a color that equals the value of source.<see cref="CharacterSettings.ForeColor">CharacterSettings.ForeColor</see>, this method will reset target.<see cref="CharacterSettings.ForeColor">CharacterSettings.ForeColor</see> back to <b>null</b>.</li>
		/// <li>If source.<see cref="CharacterSettings.Borders">CharacterSettings.Borders</see> is not set to <b>null</b> and target.<see cref="CharacterSettings.Borders">CharacterSettings.Borders</see> is set to a set of borders that are equal to the value of source.<see cref="CharacterSettings.Borders">CharacterSettings.Borders</see>, this method will reset target.<see cref="CharacterSettings.Borders">CharacterSettings.Borders</see> back to <b>null</b>.</li>
		/// </ul>
		/// <p>In all cases, the method will work in the same fashion for other <see cref="RichTextStyleBase"/> derived objects where the target property value equals the value of the corresponding source property.</p>
		/// <p class="note">
		/// <b>Note:</b> If all values for a set is reset back to the <see cref="StoragePropsInfo.PropInfo.DefaultValue"/>, the set object will then be reset to <b>null</b> as well.
		/// </p>
		/// </remarks>
		/// <typeparam name="T">The type of the source and target objects.</typeparam>
		/// <param name="source">The source object</param>
		/// <param name="target">The target object</param>
		public static void ResetMatchingProperties<T>(T source, T target)
			where T : RichTextObjectBase
		{
			if (source == null || target == null)
				return;

			IMap<int, StoragePropsInfo.PropInfo> props = source.PropsInfo.Props;
			foreach (int key in props)
			{
				IRichTextPropInfo propInfo = props[key] as IRichTextPropInfo;
				// A CopyMethod of 0 marks a property that is never copied, so it is never reset
				// either.
				if (propInfo == null || propInfo.CopyMethod == 0)
					continue;

				// If the properties are equal, reset the target properties.
				if (propInfo.AreValuesEqual(source, target))
				{
					// An equal value is reset to the default rather than to null, since the
					// default is what the property holds when it is not set.
					propInfo.SetValueWithNotifications(target, propInfo.DefaultValue);
					continue;
				}

				// If the value of the property is a RichTextObject derived type, check if the sub-properties are the 
				// same. If a subproperty is the same as in the source, that value will be reset back to null as well.
				if (propInfo.CopyMethod == StoragePropsInfo.CopyMethod.CopyClone)
				{
					RichTextObjectBase sourceValue = source.PropsInfo.GetValue<object>(source, key) as RichTextObjectBase;
					RichTextObjectBase targetValue = target.PropsInfo.GetValue<object>(target, key) as RichTextObjectBase;
					if (sourceValue != null && targetValue != null)
					{
						ResetMatchingProperties(sourceValue, targetValue);
						// After its inner properties are cleared, a nested object that holds only
						// defaults is dropped, so the target does not keep an empty object.
						if (Utilities.HasAllDefaultProperties(targetValue))
							propInfo.SetValueWithNotifications(target, propInfo.DefaultValue);
					}
				}
			}
		}
		#endregion //ResetMatchingProperties<T>

		#region ResetOverridingProperties<T>

		/// <summary>
		/// Resets any properties in the target that have been overridden in the source, such setting those proerties back to their default values.
		/// </summary>
		/// <remarks>
		/// <p class="note">
		/// <b>Note:</b> A property in the target will be reset if the property in the source has been set. This is the opposite of <see cref="ResetMatchingProperties{T}(T,T)"/> which will reset the value in the target if the value in the target equals the value in the source.
		/// </p>
		/// <p>Examples of this are as follows:</p>
		/// <ul>
		/// <li>If source.<see cref="CharacterSettings.Bold">CharacterSettings.Bold</see> is set to <b>true</b>, this method will reset target.<see cref="CharacterSettings.Bold">CharacterSettings.Bold</see> back to <b>null</b>.</li>
		/// <li>If source.<see cref="CharacterSettings.ForeColor">CharacterSettings.ForeColor</see> is not set to <b>null</b>, this method will reset target.<see cref="CharacterSettings.ForeColor">CharacterSettings.ForeColor</see> back to <b>null</b>.</li>
		/// <li>If source.<see cref="CharacterSettings.Borders">CharacterSettings.Borders</see> is not set to <b>null</b>, this method will reset target.<see cref="CharacterSettings.Borders">CharacterSettings.Borders</see> back to <b>null</b>.</li>
		/// </ul>
		/// <p>In all cases, the method will work in the same fashion for other <see cref="RichTextStyleBase"/> derived objects where the target property value equals the value of the corresponding source property.</p>
		/// </remarks>
		/// <typeparam name="T">The type of the source and target objects.</typeparam>
		/// <param name="source">The source object</param>
		/// <param name="target">The target object</param>
		public static void ResetOverridingProperties<T>(T source, T target)
			where T : RichTextObjectBase
		{
			if (source == null || target == null)
				return;

			IMap<int, StoragePropsInfo.PropInfo> props = source.PropsInfo.Props;
			foreach (int key in props)
			{
				IRichTextPropInfo propInfo = props[key] as IRichTextPropInfo;
				if (propInfo == null || propInfo.CopyMethod == 0)
					continue;

				// If the property is not default in the source, we know it must have some specified value and we want to always reset it.
				if (propInfo.HasDefaultValue(source) == false)
				{
					// For nested objects only the sub-properties set in the source are cleared;
					// the object itself is kept unless nothing remains set in it.
					if (propInfo.CopyMethod == StoragePropsInfo.CopyMethod.CopyClone)
					{
						RichTextObjectBase sourceValue = source.PropsInfo.GetValue<object>(source, key) as RichTextObjectBase;
						RichTextObjectBase targetValue = target.PropsInfo.GetValue<object>(target, key) as RichTextObjectBase;
						if (sourceValue != null && targetValue != null)
						{
							ResetOverridingProperties(sourceValue, targetValue);
							if (Utilities.HasAllDefaultProperties(targetValue))
								propInfo.SetValueWithNotifications(target, propInfo.DefaultValue);
							continue; // there was no break to reach here, so continue stepping through the source properties
						}
					}

					// If the value of the property is not a RichTextObject derived type, always reset it from the target.
					propInfo.SetValueWithNotifications(target, propInfo.DefaultValue);
				}
			}
		}
		
		#endregion //ResetOverridingProperties<T>

        #region ResetCharacterStyleCharacterSettingsResolvedFromBasedOn
        
        /// <summary>
        /// Resets the properties in the <see cref="CharacterStyle.CharacterSettings"/> if those properites are matched in the
        /// <see cref="CharacterStyle.CharacterSettings"/> resolved in <see cref="CharacterStyle.BasedOn"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method is useful when one style is applied deriving from another and the properties that match the base
        /// style will be reset to their default values. If <see cref="CharacterStyle.CharacterSettings"/> must be preserved,
        /// see the <see cref="ResetMatchingProperties{T}"/> method, in which a source and target must both be supplied.
        /// </para>
        /// <para>
        /// Examples of this are as follows:
        /// </para>
        /// <ul>
        /// <li>
        /// If <see cref="CharacterStyle.CharacterSettings.Bold"/> is set to <b>true</b> and this style is applied to the 
        /// document and <see cref="CharacterStyle.CharacterSettings.Bold"/> is also set to <b>true</b> in the base style,
        /// this method will reset that property back to <b>null</b>.
        /// </li>
        /// <li>
        /// If <see cref="CharacterStyle.CharacterSettings.ForeColor"/> is not set to <b>null</b> and 
        /// <see cref="CharacterStyle.CharacterSettings.ForeColor"/> equals the value of the corresponding property in the
        /// base style, this method will reset that property back to <b>null</b>.
        /// </li>
        /// <li> 
        /// If <see cref="CharacterStyle.CharacterSettings.Borders"/> is not set to <b>null</b> and 
        /// <see cref="CharacterStyle.CharacterSettings.Borders"/> equals the value of the corresponding property in the
        /// base style, this method will reset that property back to <b>null</b>.
        /// </li>
        /// </ul>
        /// <p class="body">
        /// In all cases, this method will work in the same fashion for other <see cref="RichTextStyleBase"/> derived objects
        /// where the <see cref="CharacterStyle.CharacterSettings"/> property value equals the value of the corresponding 
        /// property in the base style.
        /// </p>
        /// <p class="note">
        /// Note: If all values for a set object is reset back to the pro info's default value, the set object will then 
        /// be reset to <b>null</b> as well.
        /// </p>
        /// </remarks>
        /// <param name="style">The style being examined.</param>
        public static void ResetCharacterStyleCharacterSettingsResolvedFromBasedOn(CharacterStyle style)
        {
            RichTextStyleCollection owner = style.Owner;
            if (owner == null)
            {
                return;
            }

            DocumentRootNode documentRootNode = owner.Owner;
            // When BasedOn is unset or not found, the shared default style is used as the base, so
            // only values equal to the defaults are cleared.
            RichTextStyleBase rootStyle =
                   owner[style.BasedOn] ?? RichTextSingleton<CharacterStyle>.Instance;
            // Resolving includes the whole BasedOn chain in the context of the document root, so a
            // value inherited from any ancestor counts as a match.
            CharacterStyle resolvedRootStyle = rootStyle.GetResolvedHelper(true, documentRootNode)
                as CharacterStyle ?? RichTextSingleton<CharacterStyle>.Instance;

            // Update the style. If none of the properties are overriding that's fine, the 
            // set style will be reset to null.
            //
            ResetMatchingProperties(resolvedRootStyle.CharacterSettings, style.CharacterSettings);
        }
        
        #endregion //ResetCharacterStyleCharacterSettingsResolvedFromBasedOn

        #region ResetParagraphStyleCharacterSettingsResolvedFromBasedOn

        /// <summary>
        /// Resets the properties in the <see cref="ParagraphStyle.CharacterSettings"/> if those properites are matched in the
        /// <see cref="ParagraphStyle.CharacterSettings"/> resolved in <see cref="ParagraphStyle.BasedOn"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method is useful when one style is applied deriving from another and the properites that match the base
        /// style will be reset to their default values. If <see cref="ParagraphStyle.CharacterSettings"/> must be preserved,
        /// see the <see cref="ResetMatchingProperties{T}"/> method, in which a source and target must both be supplied.
        /// </para>
        /// <para>
        /// Examples of this are as follows:
        /// </para>
        /// <ul>
        /// <li>
        /// If <see cref="ParagraphStyle.CharacterSettings.Bold"/> is set to <b>true</b> and this style is applied to the 
        /// document and <see cref="CharacterStyle.CharacterSettings.Bold"/> is also set to <b>true</b> in the base style,
        /// this method will reset that properties back to <b>null</b>.
        /// </li>
        /// <li>
        /// If <see cref="ParagraphStyle.CharacterSettings.ForeColor"/> is not set to <b>null</b> and 
        /// <see cref="ParagraphStyle.CharacterSettings.ForeColor"/> equals the value of the corresponding property in the
        /// base style, this method will reset that property back to <b>null</b>.
        /// </li>
        /// <li> 
        /// If <see cref="ParagraphStyle.CharacterSettings.Borders"/> is not set to <b>null</b> and 
        /// <see cref="ParagraphStyle.CharacterSettings.Borders"/> equals the value of the corresponding property in the
        /// base style, this method will reset that property back to <b>null</b>.
        /// </li>
        /// </ul>
        /// <p class="body">
        /// In all cases, this method will work in the same fashion for other <see cref="RichTextStyleBase"/> derived objects
        /// where the <see cref="ParagraphStyle.CharacterSettings"/> property value equals the value of the corresponding 
        /// property in the base style.
        /// </p>
        /// <p class="note">
        /// Note: If all values for a set object is reset back to the pro info's default value, the set object will then 
        /// be reset to <b>null</b> as well.
        /// </p>
        /// </remarks>
        /// <param name="style">The style being examined.</param>
        public static void ResetParagraphStyleCharacterSettingsResolvedFromBasedOn(ParagraphStyle style)
        {
            RichTextStyleCollection owner = style.Owner;
            if (owner == null)
            {
                return;
            }

            DocumentRootNode documentRootNode = owner.Owner;
            // This is the same resolution as for character styles, but it uses the default
            // paragraph style as the fallback.
            RichTextStyleBase rootStyle =
                    owner[style.BasedOn] ?? RichTextSingleton<ParagraphStyle>.Instance;
            ParagraphStyle resolvedRootStyle = rootStyle.GetResolvedHelper(true, documentRootNode)
                as ParagraphStyle ?? RichTextSingleton<ParagraphStyle>.Instance;

            // Update the style. If none of the properties are overriding that's fine, the 
            // set style will be reset to null.
            //
            ResetMatchingProperties(resolvedRootStyle.CharacterSettings, style.CharacterSettings);
        }
        
        #endregion //ResetParagraphStyleCharacterSettingsResolvedFromBasedOn

        #region ResetParagraphStyleParagraphSettingsResolvedFromBasedOn

        /// <summary>
        /// Resets the properties in the <see cref="ParagraphStyle.ParagraphSettings"/> if those properites are matched in the
        /// <see cref="ParagraphStyle.ParagraphSettings"/> resolved in <see cref="ParagraphStyle.BasedOn"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method is useful when one style is applied deriving from another and the properties that match the base
        /// style will be reset to their default values. If <see cref="ParagraphStyle.ParagraphSettings"/> must be preserved,
        /// see the <see cref="ResetMatchingProperties{T}"/> method, in which a source and target must both be supplied.
        /// </para>
        /// <para>
        /// Examples of this are as follows:
        /// </para>
        /// <ul>
        /// <li>
        /// If <see cref="ParagraphStyle.ParagraphSettings.PageBreakBefore"/> is set to <b>true</b> and this style is 
        /// applied to the document and <see cref="ParagraphStyle.ParagraphSettings.PageBreakBefore"/> is also set to
        /// <b>true</b> in the base style, this method will reset that property back to <b>null</b>.
        /// </li>
        /// <li>
        /// If <see cref="ParagraphStyle.ParagraphSettings.SpacingBeforeLines"/> is not set to <b>null</b> and 
        /// <see cref="ParagraphStyle.ParagraphSettings.SpacingBeforeLines"/> equals the value of the corresponding property 
        /// in the base style, this method will reset that property back to <b>null</b>.
        /// </li>
        /// <li>
        /// If <see cref="ParagraphStyle.ParagraphSettings.Shading"/> is not set to <b>null</b> and 
        /// <see cref="ParagraphStyle.ParagraphSettings.Shading"/> equals the value of the corresponding property in the
        /// base style, this method will reset that property back to <b>null</b>.
        /// </li>
        /// </ul>
        /// <p class="body">
        /// In all cases, this method will work in the same fashion for other <see cref="RichTextStyleBase"/> derived objects
        /// where the <see cref="ParagraphStyle.ParagraphSettings"/> property value equals the value of the corresponding 
        /// property in the base style.
        /// </p>
        /// <p class="note">
        /// Note: If all values for a set object is reset back to the pro info's default value, the set object will then 
        /// be reset to <b>null</b> as well.
        /// </p>
        /// </remarks>
        /// <param name="style">The style being examined.</param>
        public static void ResetParagraphStyleParagraphSettingsResolvedFromBasedOn(ParagraphStyle style)
        {
            RichTextStyleCollection owner = style.Owner;
            if (owner == null)
            {
                return;
            }

            DocumentRootNode documentRootNode = owner.Owner;
            RichTextStyleBase rootStyle =
                    owner[style.BasedOn] ?? RichTextSingleton<ParagraphStyle>.Instance;
            ParagraphStyle resolvedRootStyle = rootStyle.GetResolvedHelper(true, documentRootNode)
                as ParagraphStyle ?? RichTextSingleton<ParagraphStyle>.Instance;

            // Update the style. If none of the properties are overriding that's fine, the 
            // set style will be reset to null.
            //
            ResetMatchingProperties(resolvedRootStyle.ParagraphSettings, style.ParagraphSettings);
        }
        
        #endregion //ResetParagraphStyleParagraphSettingsResolvedFromBasedOn

        #region ResetParagraphNodeSettingsResolvedFromStyle

        /// <summary>
        /// Resets the properties in the
        /// <see cref="ParagraphNode.Settings"/> if those properites are matched in the
        /// <see cref="ParagraphNode.Settings"/> in <see cref="ParagraphNode.StyleId"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method is useful when a <see cref="ParagraphNode"/> is using a style for formatting, and these properites
        /// match the properties in the style, those properties will be reset to their default values. If
        /// <see cref="ParagraphNode.Settings"/> must be preserved, see the <see cref="ResetMatchingProperties{T}"/> method, 
        /// in which a source and target must both be supplied. Fore example lets say I have a paragraph node which has its
        /// <see cref="ParagraphSettings.PageBreakBefore"/> set to true, and its node style's
        /// <see cref="ParagraphSettings.PageBreakBefore"/> is also set to true. This method will search the hierarchy of the
        /// style of the paragraph node until is finds the style which has its <see cref="ParagraphSettings.PageBreakBefore"/>
        /// set to null (inherit) or false (no break) and then reset the <see cref="ParagraphSettings.PageBreakBefore"/>
        /// property back to <b>null</b>, the default value.
        /// </para>
        /// <para>
        /// Examples of this are as follows:
        /// </para>
        /// <ul>
        ///     <li>
        ///         If the <see cref="ParagraphNode.Settings"/>'s
        ///         <see cref="ParagraphSettings.PageBreakBefore"/> is set to <b>true</b> and this paragraph node is 
        ///         using a style in which the <see cref="ParagraphSettings.PageBreakBefore"/> is also set to <b>true</b>,
        ///         the <see cref="ParagraphNode.Settings"/>' <see cref="ParagraphSettings.PageBreakBefore"/> property will
        ///         be reset.
        ///     </li>
        ///     <li>
        ///         If the <see cref="ParagraphNode.Settings"/>' 
        ///         <see cref="ParagraphSettings.SpacingBeforeLines"/> is not set to <b>null</b> and 
        ///         <see cref="ParagraphSettings.SpacingBeforeLines"/> equals the value of the corresponding property 
        ///         in the style, the <see cref="ParagraphNode.Settings"/>' 
        ///         <see cref="ParagraphSettings.SpacingBeforeLines"/> property will be reset.
        ///     </li>
        ///     <li>
        ///         If the <see cref="ParagraphNode.Settings"/>' <see cref="ParagraphSettings.Shading"/> is not 
        ///         set to <b>null</b> and <see cref="ParagraphSettings.Shading"/> equals the value of the corresponding 
        ///         property, <see cref="ParagraphNode.Settings"/>' <see cref="ParagraphSettings.Shading"/> property will be
        ///         reset.
        ///     </li>
        /// </ul>
        /// <p class="body">
        /// In all cases, this method will work in the same fashion for other <see cref="RichTextStyleBase"/> derived objects
        /// where the <see cref="ParagraphNode.Settings"/> property value equals the value of the corresponding 
        /// property in the base style.
        /// </p>
        /// </remarks>
        /// <param name="node">The node being examined.</param>
        public static void ResetParagraphNodeSettingsResolvedFromStyle(ParagraphNode node)
        {
            ParagraphSettings paraSettings;
            CharacterSettings unusedOutCharSettings;
            // Only the resolved paragraph settings are used; the character settings are discarded.
            ParagraphNode.ResolveParagraphSettingsHelper(
                node, node.StyleId, null, out paraSettings, out unusedOutCharSettings);
            ResetMatchingProperties(paraSettings, node.Settings);
        }

        #endregion //ResetParagraphNodeSettingsResolvedFromStyle

        #region ResetRunNodeSettingsResolvedFromStyle

        /// <summary>
        /// Resets the properties in the
        /// <see cref="RunNode.Settings"/> if those properites are matched in the
        /// <see cref="RunNode.Settings"/> in <see cref="RunNode.StyleId"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method is useful when a <see cref="RunNode"/> is using a style for formatting, and these properites
        /// match the properties in the style, those properties will be reset to their default values. If
        /// <see cref="RunNode.Settings"/> must be preserved, see the <see cref="ResetMatchingProperties{T}"/> method, 
        /// in which a source and target must both be supplied. Fore example lets say I have a paragraph node which has its
        /// <see cref="CharacterSettings.Bold"/> set to true, and its node style's
        /// <see cref="CharacterSettings.Bold"/> is also set to true. This method will search the hierarchy of the
        /// style of the run node until is finds the style which has its <see cref="CharacterSettings.Bold"/>
        /// set to null (inherit) or false (no break) and then reset the <see cref="CharacterSettings.Bold"/>
        /// property back to <b>null</b>, the default value.
        /// </para>
        /// <para>
        /// Examples of this are as follows:
        /// </para>
        /// <ul>
        ///     <li>
        ///         If the <see cref="RunNode.Settings"/>'s
        ///         <see cref="CharacterSettings.Bold"/> is set to <b>true</b> and this paragraph node is 
        ///         using a style in which the <see cref="CharacterSettings.Bold"/> is also set to <b>true</b>,
        ///         the <see cref="RunNode.Settings"/>' <see cref="CharacterSettings.Bold"/> property will
        ///         be reset.
        ///     </li>
        ///     <li>
        ///         If the <see cref="RunNode.Settings"/>' 
        ///         <see cref="CharacterSettings.FontNameLatin"/> is not set to <b>null</b> and 
        ///         <see cref="CharacterSettings.FontNameLatin"/> equals the value of the corresponding property 
        ///         in the style, the <see cref="RunNode.Settings"/>' 
        ///         <see cref="CharacterSettings.FontNameLatin"/> property will be reset.
        ///     </li>
        ///     <li>
        ///         If the <see cref="RunNode.Settings"/>' <see cref="CharacterSettings.Borders"/> is not 
        ///         set to <b>null</b> and <see cref="CharacterSettings.Borders"/> equals the value of the 
        ///         corresponding property, <see cref="RunNode.Settings"/>' 
        ///         <see cref="CharacterSettings.Borders"/> property will be reset.
        ///     </li>
        /// </ul>
        /// <p class="body">
        /// In all cases, this method will work in the same fashion for other <see cref="RichTextStyleBase"/> derived objects
        /// where the <see cref="RunNode.Settings"/> property value equals the value of the corresponding 
        /// property in the base style.
        /// </p>
        /// </remarks>
        /// <param name="node">The node being examined.</param>
        public static void ResetRunNodeSettingsResolvedFromStyle(RunNode node)
        {
            // The run is resolved in the context of its parent and its enclosing paragraph, so the
            // values it inherits from the paragraph and its style count as matches.
            CharacterSettings charSettings = RunNode.ResolveRunSettingsHelper(
                node.Parent, node.GetAncestorNode<ParagraphNode>(), node.StyleId, null);
            ResetMatchingProperties(charSettings, node.Settings);
        }

        #endregion //ResetRunNodeSettingsResolvedFromStyle

		#endregion //Methods
	}
}
