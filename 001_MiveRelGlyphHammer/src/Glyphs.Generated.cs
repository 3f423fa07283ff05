/*
 * Exposes individual properties of Unity's TextGenerationSettings and TextMesh as graph nodes,
 * each property getting a reader class derived from GlyphNoOp and a writer class derived from
 * GlyphOp. A reader resolves its target from the prioritized target socket every time its data
 * method is called and returns the property boxed as object. A writer's Execute resolves the
 * target, optionally refreshes its cached value from the value socket, assigns the property and
 * then hands control to base.Execute. Because TextGenerationSettings is a struct, its writers
 * change a copy held in _refTarget and publish that copy through a result plug, while TextMesh
 * writers change the component itself and have no result plug.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// Writer for TextGenerationSettings.textAnchor; the modified settings leave this node only
	/// through the result plug, so downstream nodes must read that plug rather than the original
	/// source.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextGenerationSettings), typeof(TextAnchor)})]
	[GlyphNode("UI/TextGenerationSettings/TextAnchor", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextAnchor_Set")]
	public class GlyphTextGenerationSettingsTextAnchor : GlyphOp {
		// Holds this node's own copy of the struct, since GetData returns a value type; it is
		// refreshed on every Execute and is what the result plug hands out.
		public TextGenerationSettings _refTarget;
		[GlyphDataSocket(typeof(TextGenerationSettings), true, "TextGenerationSettings", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns _refTarget boxed, as the most recent Execute left it; read before any Execute it
		// yields the struct's default value rather than the upstream settings.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
		public GlyphDataPlug result;
		// Cached anchor written on every Execute; it is replaced only while the socket is active,
		// so with the socket inactive the last received or stored value is applied again, starting
		// from UpperLeft, the enum's zero value.
		public TextAnchor local_textAnchor;
		[GlyphDataSocket(typeof(TextAnchor), true, "textAnchor", "local_textAnchor", false, true, false)]
		public GlyphDataSocket textAnchorSocket;

		// Order matters: the target must be fetched before the value is assigned, and the
		// assignment must come before base.Execute so that nodes run afterwards see the updated
		// copy.
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				// A missing target is an error, unlike a missing value, which falls back to the
				// cached field.
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Overwrites any change from an earlier run, so edits never accumulate across
			// executions; each run starts from the upstream settings.
			_refTarget = _refTargetSocket.GetData<TextGenerationSettings>();
			if(textAnchorSocket.isItemActive) {
				local_textAnchor = textAnchorSocket.GetData<TextAnchor>();
			}
			// Changes only the local copy; the upstream node's settings keep their old anchor
			// unless the result plug is fed back.
			_refTarget.textAnchor = local_textAnchor;
			// Control continues through the base class after the write, passing addl through
			// unchanged.
			return base.Execute(addl);
		}

		// Tooltip text is the property name, a blank line, a one-line description and two trailing
		// CRLF pairs; the matching reader and writer return identical strings.
		public override string GetTooltip() {
			return "textAnchor\r\n\r\nHow is the generated text anchored.\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for updateBounds; it shares its menu path with the writer below and differs in base
	/// class, the function signature and which types its attributes list.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextGenerationSettings)})]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	[GlyphNode("UI/TextGenerationSettings/UpdateBounds", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateBounds_Get")]
	public class GlyphTextGenerationSettingsUpdateBounds_Get : GlyphNoOp {
		public TextGenerationSettings _refTarget;
		[GlyphDataSocket(typeof(TextGenerationSettings), true, "TextGenerationSettings", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool), "updateBounds_GetData", true, "updateBounds", false, false)]
		public GlyphDataPlug updateBoundsPlug;

		// Evaluated on demand whenever the plug's data is requested, so it re-reads the target
		// socket on each call instead of relying on an earlier Execute.
		public object updateBounds_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Caches the settings in _refTarget as a side effect; nothing else in this class reads
			// that field.
			_refTarget = _refTargetSocket.GetData<TextGenerationSettings>();
			// The bool is boxed to object, so callers must unbox it as bool.
			return _refTarget.updateBounds;
		}

		public override string GetTooltip() {
			return "updateBounds\r\n\r\nShould the text generator update the bounds from the generated text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for updateBounds, following the same copy-modify-publish sequence as the textAnchor
	/// writer, including its result plug.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextGenerationSettings), typeof(bool)})]
	[GlyphNode("UI/TextGenerationSettings/UpdateBounds", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateBounds_Set")]
	public class GlyphTextGenerationSettingsUpdateBounds : GlyphOp {
		public TextGenerationSettings _refTarget;
		[GlyphDataSocket(typeof(TextGenerationSettings), true, "TextGenerationSettings", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
		public GlyphDataPlug result;
		// Defaults to false, so executing with the value socket never active turns updateBounds
		// off in the copy.
		public bool local_updateBounds;
		[GlyphDataSocket(typeof(bool), true, "updateBounds", "local_updateBounds", false, true, false)]
		public GlyphDataSocket updateBoundsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextGenerationSettings>();
			// When inactive, the previous local_updateBounds is kept; for example, after one run
			// that received true, a later run without input writes true again.
			if(updateBoundsSocket.isItemActive) {
				local_updateBounds = updateBoundsSocket.GetData<bool>();
			}
			// Affects only the node's copy, observable downstream via ResultGetData.
			_refTarget.updateBounds = local_updateBounds;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "updateBounds\r\n\r\nShould the text generator update the bounds from the generated text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for verticalOverflow, returning a VerticalWrapMode through its plug.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextGenerationSettings)})]
	[GlyphSupportsSocket(new Type[]{typeof(VerticalWrapMode)})]
	[GlyphNode("UI/TextGenerationSettings/VerticalOverflow", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "VerticalOverflow_Get")]
	public class GlyphTextGenerationSettingsVerticalOverflow_Get : GlyphNoOp {
		public TextGenerationSettings _refTarget;
		[GlyphDataSocket(typeof(TextGenerationSettings), true, "TextGenerationSettings", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(VerticalWrapMode), "verticalOverflow_GetData", true, "verticalOverflow", false, false)]
		public GlyphDataPlug verticalOverflowPlug;

		// Throws when the target socket is inactive rather than returning a default, so a reader
		// without a target fails at the point its data is pulled.
		public object verticalOverflow_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextGenerationSettings>();
			// Returns the enum boxed; consumers unbox it as VerticalWrapMode, not int.
			return _refTarget.verticalOverflow;
		}

		public override string GetTooltip() {
			return "verticalOverflow\r\n\r\nWhat happens to text when it reaches the bottom generation bounds.\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for verticalOverflow on the settings copy, again exposing the result through the
	/// result plug.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextGenerationSettings), typeof(VerticalWrapMode)})]
	[GlyphNode("UI/TextGenerationSettings/VerticalOverflow", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "VerticalOverflow_Set")]
	public class GlyphTextGenerationSettingsVerticalOverflow : GlyphOp {
		public TextGenerationSettings _refTarget;
		[GlyphDataSocket(typeof(TextGenerationSettings), true, "TextGenerationSettings", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
		public GlyphDataPlug result;
		// Defaults to the enum's zero value, Truncate, until an active socket supplies another
		// mode.
		public VerticalWrapMode local_verticalOverflow;
		[GlyphDataSocket(typeof(VerticalWrapMode), true, "verticalOverflow", "local_verticalOverflow", false, true, false)]
		public GlyphDataSocket verticalOverflowSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextGenerationSettings>();
			if(verticalOverflowSocket.isItemActive) {
				local_verticalOverflow = verticalOverflowSocket.GetData<VerticalWrapMode>();
			}
			// Same rule as the other settings writers: the copy changes, the upstream settings do
			// not.
			_refTarget.verticalOverflow = local_verticalOverflow;
			return base.Execute(addl);
		}

		// Identical to the reader's tooltip, so the two nodes are told apart by their menu entry
		// and signature, not by this text.
		public override string GetTooltip() {
			return "verticalOverflow\r\n\r\nWhat happens to text when it reaches the bottom generation bounds.\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for TextMesh.alignment; TextMesh is a component class, so the returned value reflects
	/// the live component at call time.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh)})]
	[GlyphSupportsSocket(new Type[]{typeof(TextAlignment)})]
	[GlyphNode("UI/TextMesh/Alignment", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "Alignment_Get")]
	public class GlyphTextMeshAlignment_Get : GlyphNoOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(TextAlignment), "alignment_GetData", true, "alignment", false, false)]
		public GlyphDataPlug alignmentPlug;

		public object alignment_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			// Reads the property each time, so a change made by a writer in the meantime is seen
			// on the next pull.
			return _refTarget.alignment;
		}

		public override string GetTooltip() {
			return "alignment\r\n\r\nHow lines of text are aligned (Left, Right, Center).\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for TextMesh.alignment; since TextMesh is a reference type the assignment lands on
	/// the component itself, which is why no result plug is declared here.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh), typeof(TextAlignment)})]
	[GlyphNode("UI/TextMesh/Alignment", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "Alignment_Set")]
	public class GlyphTextMeshAlignment : GlyphOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to Left, the enum's zero value, and is written even when no value arrives.
		public TextAlignment local_alignment;
		[GlyphDataSocket(typeof(TextAlignment), true, "alignment", "local_alignment", false, true, false)]
		public GlyphDataSocket alignmentSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			if(alignmentSocket.isItemActive) {
				local_alignment = alignmentSocket.GetData<TextAlignment>();
			}
			// Mutates the scene object directly; every holder of this TextMesh sees the new
			// alignment immediately.
			_refTarget.alignment = local_alignment;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "alignment\r\n\r\nHow lines of text are aligned (Left, Right, Center).\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for the anchor that ties the text's position to its Transform.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh)})]
	[GlyphSupportsSocket(new Type[]{typeof(TextAnchor)})]
	[GlyphNode("UI/TextMesh/Anchor", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "Anchor_Get")]
	public class GlyphTextMeshAnchor_Get : GlyphNoOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(TextAnchor), "anchor_GetData", true, "anchor", false, false)]
		public GlyphDataPlug anchorPlug;

		public object anchor_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			// Boxed TextAnchor from the live component.
			return _refTarget.anchor;
		}

		public override string GetTooltip() {
			return "anchor\r\n\r\nWhich point of the text shares the position of the Transform.\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for TextMesh.anchor, mutating the component in place.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh), typeof(TextAnchor)})]
	[GlyphNode("UI/TextMesh/Anchor", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "Anchor_Set")]
	public class GlyphTextMeshAnchor : GlyphOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts as UpperLeft; a run with the value socket inactive re-applies whatever this field
		// last held.
		public TextAnchor local_anchor;
		[GlyphDataSocket(typeof(TextAnchor), true, "anchor", "local_anchor", false, true, false)]
		public GlyphDataSocket anchorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			if(anchorSocket.isItemActive) {
				local_anchor = anchorSocket.GetData<TextAnchor>();
			}
			// The target is fetched anew on each Execute, so reconnecting the target socket
			// redirects the write to another TextMesh.
			_refTarget.anchor = local_anchor;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "anchor\r\n\r\nWhich point of the text shares the position of the Transform.\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for characterSize, the scale factor for the whole text.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNode("UI/TextMesh/CharacterSize", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "CharacterSize_Get")]
	public class GlyphTextMeshCharacterSize_Get : GlyphNoOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "characterSize_GetData", true, "characterSize", false, false)]
		public GlyphDataPlug characterSizePlug;

		public object characterSize_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			// Returned as a boxed float.
			return _refTarget.characterSize;
		}

		public override string GetTooltip() {
			return "characterSize\r\n\r\nThe size of each character (This scales the whole text).\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for characterSize on the live component.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh), typeof(float)})]
	[GlyphNode("UI/TextMesh/CharacterSize", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "CharacterSize_Set")]
	public class GlyphTextMeshCharacterSize : GlyphOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to 0f; executing without ever receiving a value writes a character size of
		// zero.
		public float local_characterSize;
		[GlyphDataSocket(typeof(float), true, "characterSize", "local_characterSize", false, true, false)]
		public GlyphDataSocket characterSizeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			if(characterSizeSocket.isItemActive) {
				local_characterSize = characterSizeSocket.GetData<float>();
			}
			// For example, after a run that received 0.5, later runs with the value socket
			// inactive keep writing 0.5.
			_refTarget.characterSize = local_characterSize;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "characterSize\r\n\r\nThe size of each character (This scales the whole text).\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for the text color.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh)})]
	[GlyphSupportsSocket(new Type[]{typeof(Color)})]
	[GlyphNode("UI/TextMesh/Color", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Get")]
	public class GlyphTextMeshColor_Get : GlyphNoOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Color), "color_GetData", true, "color", false, false)]
		public GlyphDataPlug colorPlug;

		public object color_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			// Color is a struct, so the boxed value is a snapshot; later changes to the component
			// do not alter it.
			return _refTarget.color;
		}

		public override string GetTooltip() {
			return "color\r\n\r\nThe color used to render the text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for TextMesh.color.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh), typeof(Color)})]
	[GlyphNode("UI/TextMesh/Color", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Set")]
	public class GlyphTextMeshColor : GlyphOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to (0, 0, 0, 0), fully transparent black, until a value arrives through the
		// socket.
		public Color local_color;
		[GlyphDataSocket(typeof(Color), true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			if(colorSocket.isItemActive) {
				local_color = colorSocket.GetData<Color>();
			}
			// The whole Color is replaced; there is no per-channel update.
			_refTarget.color = local_color;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "color\r\n\r\nThe color used to render the text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for fontSize.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh)})]
	[GlyphSupportsSocket(new Type[]{typeof(int)})]
	[GlyphNode("UI/TextMesh/FontSize", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontSize_Get")]
	public class GlyphTextMeshFontSize_Get : GlyphNoOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(int), "fontSize_GetData", true, "fontSize", false, false)]
		public GlyphDataPlug fontSizePlug;

		public object fontSize_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			// Returned boxed as int.
			return _refTarget.fontSize;
		}

		public override string GetTooltip() {
			return "fontSize\r\n\r\nThe font size to use (for dynamic fonts).\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for TextMesh.fontSize.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh), typeof(int)})]
	[GlyphNode("UI/TextMesh/FontSize", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontSize_Set")]
	public class GlyphTextMeshFontSize : GlyphOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to 0 and keeps the last received size while the socket is inactive.
		public int local_fontSize;
		[GlyphDataSocket(typeof(int), true, "fontSize", "local_fontSize", false, true, false)]
		public GlyphDataSocket fontSizeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			if(fontSizeSocket.isItemActive) {
				local_fontSize = fontSizeSocket.GetData<int>();
			}
			// No range check is made here; any int received is passed straight to the component.
			_refTarget.fontSize = local_fontSize;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "fontSize\r\n\r\nThe font size to use (for dynamic fonts).\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for fontStyle.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh)})]
	[GlyphSupportsSocket(new Type[]{typeof(FontStyle)})]
	[GlyphNode("UI/TextMesh/FontStyle", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontStyle_Get")]
	public class GlyphTextMeshFontStyle_Get : GlyphNoOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(FontStyle), "fontStyle_GetData", true, "fontStyle", false, false)]
		public GlyphDataPlug fontStylePlug;

		public object fontStyle_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			// Returned boxed as FontStyle.
			return _refTarget.fontStyle;
		}

		public override string GetTooltip() {
			return "fontStyle\r\n\r\nThe font style to use (for dynamic fonts).\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for TextMesh.fontStyle.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh), typeof(FontStyle)})]
	[GlyphNode("UI/TextMesh/FontStyle", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontStyle_Set")]
	public class GlyphTextMeshFontStyle : GlyphOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to Normal, the enum's zero value.
		public FontStyle local_fontStyle;
		[GlyphDataSocket(typeof(FontStyle), true, "fontStyle", "local_fontStyle", false, true, false)]
		public GlyphDataSocket fontStyleSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			if(fontStyleSocket.isItemActive) {
				local_fontStyle = fontStyleSocket.GetData<FontStyle>();
			}
			// Replaces the whole style value; flags are not combined with the existing style.
			_refTarget.fontStyle = local_fontStyle;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "fontStyle\r\n\r\nThe font style to use (for dynamic fonts).\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for the Font asset the TextMesh uses; the value is a reference, not a copy.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh)})]
	[GlyphSupportsSocket(new Type[]{typeof(Font)})]
	[GlyphNode("UI/TextMesh/Font", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "Font_Get")]
	public class GlyphTextMeshFont_Get : GlyphNoOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Font), "font_GetData", true, "font", false, false)]
		public GlyphDataPlug fontPlug;

		public object font_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			// May return null when the component has no font assigned.
			return _refTarget.font;
		}

		public override string GetTooltip() {
			return "font\r\n\r\nThe Font used.\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for TextMesh.font, the one writer in this group whose value is a reference type.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh), typeof(Font)})]
	[GlyphNode("UI/TextMesh/Font", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "Font_Set")]
	public class GlyphTextMeshFont : GlyphOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts as null, so executing before any font has arrived assigns null to the component.
		public Font local_font;
		// Unlike the other value sockets, this attribute passes null in the position where they
		// pass the name of their local_ field.
		[GlyphDataSocket(typeof(Font), true, "font", null, false, true, false)]
		public GlyphDataSocket fontSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			if(fontSocket.isItemActive) {
				local_font = fontSocket.GetData<Font>();
			}
			// Assigns the same Font reference to the component; the asset is shared, not
			// duplicated.
			_refTarget.font = local_font;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "font\r\n\r\nThe Font used.\r\n\r\n";
		}
	}

	/// <summary>
	/// Reader for lineSpacing.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNode("UI/TextMesh/LineSpacing", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "LineSpacing_Get")]
	public class GlyphTextMeshLineSpacing_Get : GlyphNoOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "lineSpacing_GetData", true, "lineSpacing", false, false)]
		public GlyphDataPlug lineSpacingPlug;

		public object lineSpacing_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			// Returned as a boxed float.
			return _refTarget.lineSpacing;
		}

		public override string GetTooltip() {
			return "lineSpacing\r\n\r\nHow much space will be in-between lines of text.\r\n\r\n";
		}
	}

	/// <summary>
	/// Writer for TextMesh.lineSpacing.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(TextMesh), typeof(float)})]
	[GlyphNode("UI/TextMesh/LineSpacing", 100, 100, 0, (int)0x8, 0, 20, 0, false, false, false, true, null, functionSignature = "LineSpacing_Set")]
	public class GlyphTextMeshLineSpacing : GlyphOp {
		public TextMesh _refTarget;
		[GlyphDataSocket(typeof(TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to 0f, which is written if the socket never delivers a value.
		public float local_lineSpacing;
		[GlyphDataSocket(typeof(float), true, "lineSpacing", "local_lineSpacing", false, true, false)]
		public GlyphDataSocket lineSpacingSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TextMesh>();
			if(lineSpacingSocket.isItemActive) {
				local_lineSpacing = lineSpacingSocket.GetData<float>();
			}
			// Like the other TextMesh writers, the change is visible to readers as soon as this
			// line runs.
			_refTarget.lineSpacing = local_lineSpacing;
			return base.Execute(addl);
		}

		// Matches the reader's tooltip, so both lineSpacing nodes show the same help text.
		public override string GetTooltip() {
			return "lineSpacing\r\n\r\nHow much space will be in-between lines of text.\r\n\r\n";
		}
	}
}
