/*
 * Turns each field of the UI ColorBlock struct into a pair of graph nodes. A getter reads the
 * field from a ColorBlock arriving on its socket, and a setter writes a new value and outputs the
 * changed block. Getters do their work only when their data plug is pulled, while setters work
 * inside Execute before returning base.Execute's plugs. ColorBlock is a value type, so each node
 * gets its own copy, and a setter never changes the block upstream. The edited copy lives only in
 * the setter's _refTarget and leaves through its result plug, so later nodes must read that plug
 * to see the change.
 */
using System;
using System.Linq;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// This getter has no execution step. It reads colorMultiplier from the required input block at
	/// the moment its plug is pulled.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ) ) ]
	[GlyphSupportsSocket( typeof( System.Single ) ) ]
	[GlyphNode( "UI/ColorBlock/ColorMultiplier", functionSignature = "ColorMultiplier_Get" )]
	public class GlyphColorBlockColorMultiplier_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten on every pull, so it only reflects the most recent read.
		/// </summary>
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof( System.Single ), "colorMultiplier_GetData", true, "colorMultiplier", false, false ) ]
		public GlyphDataPlug colorMultiplierPlug;

		public System.Object colorMultiplier_GetData()
		{
			// An unwired or inactive ColorBlock input throws rather than yielding a default block.
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();
			return _refTarget.colorMultiplier;
		}

		public override string GetTooltip()
		{
			return "colorMultiplier\r\n\r\nMultiplier applied to colors (allows brightening greater then base color).\r\n\r\n";
		}
	}


	/// <summary>
	/// This setter outputs a modified copy of the input block, never the input itself.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ), typeof( System.Single ) ) ]
	[GlyphNode( "UI/ColorBlock/ColorMultiplier", functionSignature = "ColorMultiplier_Set" )]
	public class GlyphColorBlockColorMultiplier : GlyphOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the copy held after the last Execute. Before any execution this is the default
		/// struct, with every color (0,0,0,0) and both floats 0.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UI.ColorBlock), "ResultGetData", true, "ColorBlock")]
		public GlyphDataPlug result;

		/// <summary>
		/// Fallback value named in the socket attribute below. It is used whenever
		/// colorMultiplierSocket is inactive.
		/// </summary>
		public System.Single local_colorMultiplier;

		[GlyphDataSocket( typeof( System.Single ), true, "colorMultiplier", "local_colorMultiplier" ) ]
		public GlyphDataSocket colorMultiplierSocket;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();

			// An inactive value socket leaves local_colorMultiplier untouched, so the previous
			// value is written again. For example, feeding 2 once and then disconnecting keeps
			// writing 2; a node that was never fed writes 0f.
			if( colorMultiplierSocket.isItemActive ){
				local_colorMultiplier = colorMultiplierSocket.GetData<System.Single>();
			}

			// Writes only into this node's copy; the block on the upstream node keeps its old
			// multiplier.
			_refTarget.colorMultiplier = local_colorMultiplier;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "colorMultiplier\r\n\r\nMultiplier applied to colors (allows brightening greater then base color).\r\n\r\n";
		}
	}


	/// <summary>
	/// Source node for the library's default ColorBlock. It needs no input and has no execution
	/// step.
	/// </summary>
	[GlyphSupportsSocket( typeof( UnityEngine.UI.ColorBlock ) ) ]
	[GlyphNode( "UI/ColorBlock/DefaultColorBlock", functionSignature = "DefaultColorBlock_Get" )]
	public class GlyphColorBlockDefaultColorBlock_Get : GlyphNoOp
	{
		[GlyphDataPlug( typeof( UnityEngine.UI.ColorBlock ), "defaultColorBlock_GetData", true, "defaultColorBlock", false, false ) ]
		public GlyphDataPlug defaultColorBlockPlug;

		/// <summary>
		/// Evaluated on every pull, so each read returns a fresh value of the static property.
		/// </summary>
		public System.Object defaultColorBlock_GetData()
		{
			return UnityEngine.UI.ColorBlock.defaultColorBlock;
		}

		public override string GetTooltip()
		{
			return "defaultColorBlock\r\n\r\nSimple getter for the default ColorBlock.\r\n\r\n";
		}
	}


	/// <summary>
	/// Reads disabledColor from the required input block on each pull.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ) ) ]
	[GlyphSupportsSocket( typeof( UnityEngine.Color ) ) ]
	[GlyphNode( "UI/ColorBlock/DisabledColor", functionSignature = "DisabledColor_Get" )]
	public class GlyphColorBlockDisabledColor_Get : GlyphNoOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof( UnityEngine.Color ), "disabledColor_GetData", true, "disabledColor", false, false ) ]
		public GlyphDataPlug disabledColorPlug;

		public System.Object disabledColor_GetData()
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();
			return _refTarget.disabledColor;
		}

		public override string GetTooltip()
		{
			return "disabledColor\r\n\r\nDisabled Color.\r\n\r\n";
		}
	}


	/// <summary>
	/// Setter for disabledColor. It follows the same copy-and-output pattern as the multiplier
	/// setter.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ), typeof( UnityEngine.Color ) ) ]
	[GlyphNode( "UI/ColorBlock/DisabledColor", functionSignature = "DisabledColor_Set" )]
	public class GlyphColorBlockDisabledColor : GlyphOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The edited copy from the last Execute; it is the default block until the node has run.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UI.ColorBlock), "ResultGetData", true, "ColorBlock")]
		public GlyphDataPlug result;

		/// <summary>
		/// Fallback color used while disabledColorSocket is inactive. It defaults to (0,0,0,0),
		/// transparent black.
		/// </summary>
		public UnityEngine.Color local_disabledColor;

		[GlyphDataSocket( typeof( UnityEngine.Color ), true, "disabledColor", "local_disabledColor" ) ]
		public GlyphDataSocket disabledColorSocket;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();

			// When the input is inactive, the last color stays in effect, so a node that never
			// received one writes transparent black.
			if( disabledColorSocket.isItemActive ){
				local_disabledColor = disabledColorSocket.GetData<UnityEngine.Color>();
			}

			// Only _refTarget changes, so downstream nodes must take the block from result.
			_refTarget.disabledColor = local_disabledColor;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "disabledColor\r\n\r\nDisabled Color.\r\n\r\n";
		}
	}


	/// <summary>
	/// Reads fadeDuration from the required input block each time its plug is pulled.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ) ) ]
	[GlyphSupportsSocket( typeof( System.Single ) ) ]
	[GlyphNode( "UI/ColorBlock/FadeDuration", functionSignature = "FadeDuration_Get" )]
	public class GlyphColorBlockFadeDuration_Get : GlyphNoOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof( System.Single ), "fadeDuration_GetData", true, "fadeDuration", false, false ) ]
		public GlyphDataPlug fadeDurationPlug;

		public System.Object fadeDuration_GetData()
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();
			return _refTarget.fadeDuration;
		}

		public override string GetTooltip()
		{
			return "fadeDuration\r\n\r\nHow long a color transition should take.\r\n\r\n";
		}
	}


	/// <summary>
	/// Setter for fadeDuration that outputs the edited copy of the block through result.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ), typeof( System.Single ) ) ]
	[GlyphNode( "UI/ColorBlock/FadeDuration", functionSignature = "FadeDuration_Set" )]
	public class GlyphColorBlockFadeDuration : GlyphOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UI.ColorBlock), "ResultGetData", true, "ColorBlock")]
		public GlyphDataPlug result;

		/// <summary>
		/// Fallback duration used while fadeDurationSocket is inactive; it is 0f unless assigned.
		/// </summary>
		public System.Single local_fadeDuration;

		[GlyphDataSocket( typeof( System.Single ), true, "fadeDuration", "local_fadeDuration" ) ]
		public GlyphDataSocket fadeDurationSocket;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();

			// Without an active input the stored duration is reused. This node passes the value
			// through without checking its range.
			if( fadeDurationSocket.isItemActive ){
				local_fadeDuration = fadeDurationSocket.GetData<System.Single>();
			}

			// Only the node's copy gets the new duration; the source block is unchanged.
			_refTarget.fadeDuration = local_fadeDuration;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "fadeDuration\r\n\r\nHow long a color transition should take.\r\n\r\n";
		}
	}


	/// <summary>
	/// Reads highlightedColor from the required input block on each pull.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ) ) ]
	[GlyphSupportsSocket( typeof( UnityEngine.Color ) ) ]
	[GlyphNode( "UI/ColorBlock/HighlightedColor", functionSignature = "HighlightedColor_Get" )]
	public class GlyphColorBlockHighlightedColor_Get : GlyphNoOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof( UnityEngine.Color ), "highlightedColor_GetData", true, "highlightedColor", false, false ) ]
		public GlyphDataPlug highlightedColorPlug;

		public System.Object highlightedColor_GetData()
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();
			return _refTarget.highlightedColor;
		}

		public override string GetTooltip()
		{
			return "highlightedColor\r\n\r\nHighlighted Color.\r\n\r\n";
		}
	}


	/// <summary>
	/// Setter for highlightedColor that outputs the edited copy through result.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ), typeof( UnityEngine.Color ) ) ]
	[GlyphNode( "UI/ColorBlock/HighlightedColor", functionSignature = "HighlightedColor_Set" )]
	public class GlyphColorBlockHighlightedColor : GlyphOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UI.ColorBlock), "ResultGetData", true, "ColorBlock")]
		public GlyphDataPlug result;

		/// <summary>
		/// Fallback color for an inactive highlightedColorSocket; it defaults to transparent black.
		/// </summary>
		public UnityEngine.Color local_highlightedColor;

		[GlyphDataSocket( typeof( UnityEngine.Color ), true, "highlightedColor", "local_highlightedColor" ) ]
		public GlyphDataSocket highlightedColorSocket;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();

			// An inactive input reuses the last highlighted color. For example, after one run with
			// white and a disconnect, later runs still write white.
			if( highlightedColorSocket.isItemActive ){
				local_highlightedColor = highlightedColorSocket.GetData<UnityEngine.Color>();
			}

			// Changes only this node's copy of the block.
			_refTarget.highlightedColor = local_highlightedColor;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "highlightedColor\r\n\r\nHighlighted Color.\r\n\r\n";
		}
	}


	/// <summary>
	/// Reads normalColor from the required input block on each pull.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ) ) ]
	[GlyphSupportsSocket( typeof( UnityEngine.Color ) ) ]
	[GlyphNode( "UI/ColorBlock/NormalColor", functionSignature = "NormalColor_Get" )]
	public class GlyphColorBlockNormalColor_Get : GlyphNoOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof( UnityEngine.Color ), "normalColor_GetData", true, "normalColor", false, false ) ]
		public GlyphDataPlug normalColorPlug;

		public System.Object normalColor_GetData()
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();
			return _refTarget.normalColor;
		}

		public override string GetTooltip()
		{
			return "normalColor\r\n\r\nNormal Color.\r\n\r\n";
		}
	}


	/// <summary>
	/// Setter for normalColor that outputs the edited copy through result.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ), typeof( UnityEngine.Color ) ) ]
	[GlyphNode( "UI/ColorBlock/NormalColor", functionSignature = "NormalColor_Set" )]
	public class GlyphColorBlockNormalColor : GlyphOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UI.ColorBlock), "ResultGetData", true, "ColorBlock")]
		public GlyphDataPlug result;

		/// <summary>
		/// Fallback color for an inactive normalColorSocket; it defaults to (0,0,0,0).
		/// </summary>
		public UnityEngine.Color local_normalColor;

		[GlyphDataSocket( typeof( UnityEngine.Color ), true, "normalColor", "local_normalColor" ) ]
		public GlyphDataSocket normalColorSocket;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();

			// An inactive input keeps the previous normal color in effect for this and later runs.
			if( normalColorSocket.isItemActive ){
				local_normalColor = normalColorSocket.GetData<UnityEngine.Color>();
			}

			// The upstream block keeps its old normal color; only result carries the new one.
			_refTarget.normalColor = local_normalColor;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "normalColor\r\n\r\nNormal Color.\r\n\r\n";
		}
	}


	/// <summary>
	/// Reads pressedColor from the required input block on each pull.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ) ) ]
	[GlyphSupportsSocket( typeof( UnityEngine.Color ) ) ]
	[GlyphNode( "UI/ColorBlock/PressedColor", functionSignature = "PressedColor_Get" )]
	public class GlyphColorBlockPressedColor_Get : GlyphNoOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof( UnityEngine.Color ), "pressedColor_GetData", true, "pressedColor", false, false ) ]
		public GlyphDataPlug pressedColorPlug;

		public System.Object pressedColor_GetData()
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();
			return _refTarget.pressedColor;
		}

		public override string GetTooltip()
		{
			return "pressedColor\r\n\r\nPressed Color.\r\n\r\n";
		}
	}


	/// <summary>
	/// Setter for pressedColor that outputs the edited copy through result.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ColorBlock ), typeof( UnityEngine.Color ) ) ]
	[GlyphNode( "UI/ColorBlock/PressedColor", functionSignature = "PressedColor_Set" )]
	public class GlyphColorBlockPressedColor : GlyphOp
	{
		public UnityEngine.UI.ColorBlock _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ColorBlock ), true, "ColorBlock", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UI.ColorBlock), "ResultGetData", true, "ColorBlock")]
		public GlyphDataPlug result;

		/// <summary>
		/// Fallback color for an inactive pressedColorSocket; it defaults to (0,0,0,0).
		/// </summary>
		public UnityEngine.Color local_pressedColor;

		[GlyphDataSocket( typeof( UnityEngine.Color ), true, "pressedColor", "local_pressedColor" ) ]
		public GlyphDataSocket pressedColorSocket;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ColorBlock>();

			// An inactive input reuses the stored pressed color, so a node that was never fed
			// writes transparent black.
			if( pressedColorSocket.isItemActive ){
				local_pressedColor = pressedColorSocket.GetData<UnityEngine.Color>();
			}

			// Only _refTarget is changed; read result to use the new block.
			_refTarget.pressedColor = local_pressedColor;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "pressedColor\r\n\r\nPressed Color.\r\n\r\n";
		}
	}

}
