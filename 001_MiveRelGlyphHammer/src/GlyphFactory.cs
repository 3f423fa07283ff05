/*
 * Exposes members of UnityEngine.UI.Text as graph nodes in three shapes. Getter nodes derive from
 * GlyphNoOp and publish one value through a data plug whose read method is named by string in its
 * attribute. Setter and action nodes derive from GlyphOp, do their work in Execute and then return
 * whatever base.Execute returns. Every node bound to a Text resolves it from a hasPriority socket
 * on each use, throws GlyphInvalidDataException when that socket is inactive, and stores it in
 * _refTarget. Value sockets are optional and fall back to a local_ field. Result nodes cache their
 * return value in retValue, so Execute must run before ResultGetData.
 */
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Read-only node with no Execute override; the generator is looked up again on every read of
	/// its plug rather than once per run.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.TextGenerator) })]
	[GlyphNodeAttribute("UI/Text/CachedTextGenerator", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CachedTextGenerator_Get")]
	public class GlyphTextCachedTextGenerator_Get : GlyphNoOp
	{
		// Overwritten on every read, so it only holds the Text seen most recently and is not a
		// stable setting; the Text-bound nodes below each keep their own copy of this field.
		public UnityEngine.UI.Text _refTarget;
		// Required input; the read method below throws rather than falling back when it is
		// inactive, unlike the optional value sockets on the setter nodes.
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// The second argument is the read method's name as a string, so the compiler will not
		// catch it if either name changes; the getter plugs below follow the same pattern.
		[GlyphDataPlugAttribute(typeof(UnityEngine.TextGenerator), "cachedTextGenerator_GetData", true, "cachedTextGenerator", false, false)]
		public GlyphDataPlug cachedTextGeneratorPlug;

		// Re-resolves the target on each call, so a socket reconnected between reads takes effect
		// on the next read; the result is returned as object.
		public object cachedTextGenerator_GetData()
		{
			// An inactive target is reported by throwing with the socket attached, so anything
			// reading this plug sees an exception, never a null.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.cachedTextGenerator;
		}

		// Layout is the member name, a blank line, then the description, with \r\n pairs as
		// separators; the other tooltips in this namespace follow the same layout.
		public override string GetTooltip()
		{
			return "cachedTextGenerator\r\n\r\nThe cached TextGenerator used when generating visible Text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Action node with no data plug: its only effect is the call on the Text, after which control
	/// passes on through base.Execute.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphNodeAttribute("UI/Text/CalculateLayoutInputHorizontal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CalculateLayoutInputHorizontal ()")]
	public class GlyphTextCalculateLayoutInputHorizontal : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// addl is passed to base.Execute unchanged; this override only adds the target check and
		// the layout call in front of it.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// The check comes before any side effect, so an unconnected target stops the run
			// before the layout call and before base.Execute chooses the outgoing plugs.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			_refTarget.CalculateLayoutInputHorizontal();
			// The layout call has already run by this point, so nodes reached through the returned
			// plugs see its effect.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Text.CalculateLayoutInputHorizontal()\r\n\r\nCalled by the layout system.\r\n\r\n";
		}
	}

	/// <summary>
	/// Vertical twin of the node above, with the same order: check the target, call, then defer to
	/// base.Execute.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphNodeAttribute("UI/Text/CalculateLayoutInputVertical", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CalculateLayoutInputVertical ()")]
	public class GlyphTextCalculateLayoutInputVertical : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Fails with GlyphInvalidDataException before touching anything if the Text socket is
		// inactive; otherwise calls CalculateLayoutInputVertical and continues the flow.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			_refTarget.CalculateLayoutInputVertical();
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Text.CalculateLayoutInputVertical()\r\n\r\nCalled by the layout system.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for flexibleHeight; the float is boxed into an object on each read, so a consumer has
	/// to unbox it as float.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNodeAttribute("UI/Text/FlexibleHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleHeight_Get")]
	public class GlyphTextFlexibleHeight_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(float), "flexibleHeight_GetData", true, "flexibleHeight", false, false)]
		public GlyphDataPlug flexibleHeightPlug;

		// No caching: every read hits the socket and the Text again, so the value always reflects
		// the Text's current state.
		public object flexibleHeight_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.flexibleHeight;
		}

		public override string GetTooltip()
		{
			return "flexibleHeight\r\n\r\nCalled by the layout system.\r\n\r\n";
		}
	}

	/// <summary>
	/// Width counterpart of the node above; the same lazy read and the same throw when the Text
	/// socket is inactive.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNodeAttribute("UI/Text/FlexibleWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleWidth_Get")]
	public class GlyphTextFlexibleWidth_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(float), "flexibleWidth_GetData", true, "flexibleWidth", false, false)]
		public GlyphDataPlug flexibleWidthPlug;

		// Returns flexibleWidth boxed as object, reading it from the Text that was just resolved.
		public object flexibleWidth_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.flexibleWidth;
		}

		public override string GetTooltip()
		{
			return "flexibleWidth\r\n\r\nCalled by the layout system.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for fontSize; the int is boxed on return, so readers unbox it as int.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNodeAttribute("UI/Text/FontSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontSize_Get")]
	public class GlyphTextFontSize_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(int), "fontSize_GetData", true, "fontSize", false, false)]
		public GlyphDataPlug fontSizePlug;

		// Each call resolves the target again, so two reads in one run can give different results
		// if the socket or the Text changes in between.
		public object fontSize_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.fontSize;
		}

		public override string GetTooltip()
		{
			return "fontSize\r\n\r\nThe size that the Font should render at.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter node: the Text socket is required and the fontSize socket is optional, falling back
	/// to local_fontSize.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text), typeof(int) })]
	[GlyphNodeAttribute("UI/Text/FontSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontSize_Set")]
	public class GlyphTextFontSize : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Fallback value that this socket's attribute names by string; it keeps whatever was last
		// written to it across runs, starting at 0.
		public int local_fontSize;
		[GlyphDataSocketAttribute(typeof(int), true, "fontSize", "local_fontSize", false, true, false)]
		public GlyphDataSocket fontSizeSocket;

		// Resolves the target first, so a missing Text throws before the fallback field is
		// changed.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			// When the socket is inactive the previous value stays: with nothing ever connected,
			// the first run writes 0; after one run fed 14, a later run with the socket
			// disconnected writes 14 again.
			if (fontSizeSocket.isItemActive)
			{
				local_fontSize = fontSizeSocket.GetData<int>();
			}
			// The write happens on every run, even when the value equals what the Text already
			// holds.
			_refTarget.fontSize = local_fontSize;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "fontSize\r\n\r\nThe size that the Font should render at.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for fontStyle; the enum value is boxed on return.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.FontStyle) })]
	[GlyphNodeAttribute("UI/Text/FontStyle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontStyle_Get")]
	public class GlyphTextFontStyle_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(UnityEngine.FontStyle), "fontStyle_GetData", true, "fontStyle", false, false)]
		public GlyphDataPlug fontStylePlug;

		// Same lazy pattern as the other getters: check the socket, resolve the Text, return the
		// property.
		public object fontStyle_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.fontStyle;
		}

		public override string GetTooltip()
		{
			return "fontStyle\r\n\r\nFontStyle used by the text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter for fontStyle with an optional value socket backed by local_fontStyle.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text), typeof(UnityEngine.FontStyle) })]
	[GlyphNodeAttribute("UI/Text/FontStyle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontStyle_Set")]
	public class GlyphTextFontStyle : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts at the enum's zero value and keeps the last value fed in, so an unconnected
		// socket reapplies that value.
		public UnityEngine.FontStyle local_fontStyle;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FontStyle), true, "fontStyle", "local_fontStyle", false, true, false)]
		public GlyphDataSocket fontStyleSocket;

		// Order matters: a missing target throws before local_fontStyle can be overwritten from
		// the value socket.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			if (fontStyleSocket.isItemActive)
			{
				local_fontStyle = fontStyleSocket.GetData<UnityEngine.FontStyle>();
			}
			// Written on every run, whether or not the socket supplied a new value.
			_refTarget.fontStyle = local_fontStyle;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "fontStyle\r\n\r\nFontStyle used by the text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Action node that calls FontTextureChanged on the Text and then continues the flow.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphNodeAttribute("UI/Text/FontTextureChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontTextureChanged ()")]
	public class GlyphTextFontTextureChanged : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// No data plug here; the call is the node's only effect, and it is skipped entirely when
		// the target socket is inactive, because of the throw.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			_refTarget.FontTextureChanged();
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Text.FontTextureChanged()\r\n\r\nCalled by the [FontUpdateTracker] when the texture associated with a font is modified.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for font; the Font reference is returned as object exactly as the property gives it.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Font) })]
	[GlyphNodeAttribute("UI/Text/Font", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Font_Get")]
	public class GlyphTextFont_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(UnityEngine.Font), "font_GetData", true, "font", false, false)]
		public GlyphDataPlug fontPlug;

		// Every read resolves the Text again and returns its current font.
		public object font_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.font;
		}

		public override string GetTooltip()
		{
			return "font\r\n\r\nThe Font used by the text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter for font; the value socket is optional and the fallback is local_font.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text), typeof(UnityEngine.Font) })]
	[GlyphNodeAttribute("UI/Text/Font", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Font_Set")]
	public class GlyphTextFont : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts as null and is only written when the font socket is active.
		public UnityEngine.Font local_font;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Font), true, "font", null, false, true, false)]
		public GlyphDataSocket fontSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			// With the socket inactive and nothing ever fed in, local_font is still null and that
			// null is what gets assigned.
			if (fontSocket.isItemActive)
			{
				local_font = fontSocket.GetData<UnityEngine.Font>();
			}
			// Assigned on every run, so a disconnected socket writes back the last Font received,
			// or null if none ever was.
			_refTarget.font = local_font;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "font\r\n\r\nThe Font used by the text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Both an execution node and a data source: Execute computes the settings and the result plug
	/// reads the cached copy.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text), typeof(UnityEngine.Vector2) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.TextGenerationSettings) })]
	[GlyphNodeAttribute("UI/Text/GetGenerationSettings", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetGenerationSettings (extents)")]
	public class GlyphTextGetGenerationSettings : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Fallback extents; as a Vector2 field it starts at (0, 0) until the socket supplies a
		// value.
		public UnityEngine.Vector2 local_extents;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "extents", "local_extents", false, true, false)]
		public GlyphDataSocket extentsSocket;
		// Written only by Execute and read only by ResultGetData, which ties the plug's value to
		// the most recent run.
		public UnityEngine.TextGenerationSettings retValue;
		[GlyphDataPlugAttribute(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings", false, false)]
		public GlyphDataPlug result;

		// A missing target throws before extents or retValue change, so the result plug keeps the
		// previous run's value.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			if (extentsSocket.isItemActive)
			{
				local_extents = extentsSocket.GetData<UnityEngine.Vector2>();
			}
			// For example, with extents (200, 50) fed in, the settings for that size are stored
			// here before base.Execute, so nodes reached next already read the new result.
			retValue = _refTarget.GetGenerationSettings(local_extents);
			return base.Execute(addl);
		}

		// Returns the cached struct; before any Execute it is the default TextGenerationSettings,
		// and each call boxes a separate copy of it.
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "TextGenerationSettings Text.GetGenerationSettings(Vector2 extents)\r\n\r\nConvenience function to populate the generation setting for the text.\r\n\r\nextentsThe extents the text can draw in.\r\nGenerated settings.\r\n";
		}
	}

	/// <summary>
	/// Wraps a static method, so there is no Text socket and this node can never throw
	/// GlyphInvalidDataException.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextAnchor) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("UI/Text/GetTextAnchorPivot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTextAnchorPivot (anchor)")]
	public class GlyphTextGetTextAnchorPivot : GlyphOp
	{
		// Fallback anchor; it starts at the enum's zero value and holds the last anchor fed in.
		public UnityEngine.TextAnchor local_anchor;
		[GlyphDataSocketAttribute(typeof(UnityEngine.TextAnchor), true, "anchor", "local_anchor", false, true, false)]
		public GlyphDataSocket anchorSocket;
		public UnityEngine.Vector2 retValue;
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2", false, false)]
		public GlyphDataPlug result;

		// The only input is optional, so Execute always reaches the static call, using the
		// fallback when the socket is inactive.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (anchorSocket.isItemActive)
			{
				local_anchor = anchorSocket.GetData<UnityEngine.TextAnchor>();
			}
			// Static call on the Text class; no instance is involved.
			retValue = UnityEngine.UI.Text.GetTextAnchorPivot(local_anchor);
			return base.Execute(addl);
		}

		// Gives the Vector2 from the last Execute, boxed, or (0, 0) if Execute has not yet run.
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Vector2 Text.GetTextAnchorPivot(TextAnchor anchor)\r\n\r\nConvenience function to determine the vector offset of the anchor.\r\n\r\nanchor\r\n";
		}
	}

	/// <summary>
	/// Getter for horizontalOverflow; the HorizontalWrapMode value is boxed on return.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.HorizontalWrapMode) })]
	[GlyphNodeAttribute("UI/Text/HorizontalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HorizontalOverflow_Get")]
	public class GlyphTextHorizontalOverflow_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(UnityEngine.HorizontalWrapMode), "horizontalOverflow_GetData", true, "horizontalOverflow", false, false)]
		public GlyphDataPlug horizontalOverflowPlug;

		// Checks the socket, resolves the Text and returns the current mode on every read.
		public object horizontalOverflow_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.horizontalOverflow;
		}

		public override string GetTooltip()
		{
			return "horizontalOverflow\r\n\r\nHorizontal overflow mode.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter for horizontalOverflow with an optional value socket backed by
	/// local_horizontalOverflow.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text), typeof(UnityEngine.HorizontalWrapMode) })]
	[GlyphNodeAttribute("UI/Text/HorizontalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HorizontalOverflow_Set")]
	public class GlyphTextHorizontalOverflow : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts at the enum's zero value; reapplied whenever the socket is inactive.
		public UnityEngine.HorizontalWrapMode local_horizontalOverflow;
		[GlyphDataSocketAttribute(typeof(UnityEngine.HorizontalWrapMode), true, "horizontalOverflow", "local_horizontalOverflow", false, true, false)]
		public GlyphDataSocket horizontalOverflowSocket;

		// Target check first, then the optional value, then an unconditional write, then
		// base.Execute.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			if (horizontalOverflowSocket.isItemActive)
			{
				local_horizontalOverflow = horizontalOverflowSocket.GetData<UnityEngine.HorizontalWrapMode>();
			}
			_refTarget.horizontalOverflow = local_horizontalOverflow;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "horizontalOverflow\r\n\r\nHorizontal overflow mode.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for layoutPriority; the int is boxed on return, and no setter for it appears in this
	/// namespace.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNodeAttribute("UI/Text/LayoutPriority", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayoutPriority_Get")]
	public class GlyphTextLayoutPriority_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(int), "layoutPriority_GetData", true, "layoutPriority", false, false)]
		public GlyphDataPlug layoutPriorityPlug;

		// Reads layoutPriority from the freshly resolved Text each time the plug is read.
		public object layoutPriority_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.layoutPriority;
		}

		public override string GetTooltip()
		{
			return "layoutPriority\r\n\r\nCalled by the layout system.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for lineSpacing; the float is boxed on return.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNodeAttribute("UI/Text/LineSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LineSpacing_Get")]
	public class GlyphTextLineSpacing_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(float), "lineSpacing_GetData", true, "lineSpacing", false, false)]
		public GlyphDataPlug lineSpacingPlug;

		// Lazy read with the same throw on an inactive Text socket as the other getters.
		public object lineSpacing_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.lineSpacing;
		}

		public override string GetTooltip()
		{
			return "lineSpacing\r\n\r\nLine spacing, specified as a factor of font line height. A value of 1 will produce normal line spacing.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter for lineSpacing; the value socket is optional and falls back to local_lineSpacing.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text), typeof(float) })]
	[GlyphNodeAttribute("UI/Text/LineSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LineSpacing_Set")]
	public class GlyphTextLineSpacing : GlyphOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts at 0f rather than 1, so a first run with the socket unconnected sets lineSpacing
		// to 0, where the tooltip says 1 gives normal spacing.
		public float local_lineSpacing;
		[GlyphDataSocketAttribute(typeof(float), true, "lineSpacing", "local_lineSpacing", false, true, false)]
		public GlyphDataSocket lineSpacingSocket;

		// A missing target throws before the fallback field is touched; otherwise the value is
		// read if active and written to the Text.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			if (lineSpacingSocket.isItemActive)
			{
				local_lineSpacing = lineSpacingSocket.GetData<float>();
			}
			// Always written, so the fallback is applied whenever the value socket is inactive.
			_refTarget.lineSpacing = local_lineSpacing;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "lineSpacing\r\n\r\nLine spacing, specified as a factor of font line height. A value of 1 will produce normal line spacing.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for mainTexture; the Texture reference is returned as object, and this node has no
	/// setter.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Texture) })]
	[GlyphNodeAttribute("UI/Text/MainTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainTexture_Get")]
	public class GlyphTextMainTexture_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(UnityEngine.Texture), "mainTexture_GetData", true, "mainTexture", false, false)]
		public GlyphDataPlug mainTexturePlug;

		// Re-resolves the Text on each read, so the texture returned follows the Text's current
		// state.
		public object mainTexture_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.mainTexture;
		}

		public override string GetTooltip()
		{
			return "mainTexture\r\n\r\nThe Texture that comes from the Font.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for minHeight; the float is boxed on return.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNodeAttribute("UI/Text/MinHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinHeight_Get")]
	public class GlyphTextMinHeight_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(float), "minHeight_GetData", true, "minHeight", false, false)]
		public GlyphDataPlug minHeightPlug;

		// Each read checks the socket, resolves the Text and returns its current minHeight.
		public object minHeight_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.minHeight;
		}

		public override string GetTooltip()
		{
			return "minHeight\r\n\r\nCalled by the layout system.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter for minWidth; the float is boxed on return.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.UI.Text) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNodeAttribute("UI/Text/MinWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinWidth_Get")]
	public class GlyphTextMinWidth_Get : GlyphNoOp
	{
		public UnityEngine.UI.Text _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(float), "minWidth_GetData", true, "minWidth", false, false)]
		public GlyphDataPlug minWidthPlug;

		// Same lazy read as minHeight: the target is resolved again and its current minWidth
		// returned on every call.
		public object minWidth_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
			return _refTarget.minWidth;
		}

		public override string GetTooltip()
		{
			return "minWidth\r\n\r\nCalled by the layout system.\r\n\r\n";
		}
	}
}
