/*
 * Each class exposes one sprite field of UnityEngine.UI.SpriteState, either as a getter node
 * (GlyphNoOp) or as a setter node (GlyphOp). SpriteState is a struct, so every
 * GetData<SpriteState> call yields a copy. A setter therefore changes only the copy held in the
 * node's own _refTarget field. To let that changed copy flow on, each setter also offers a result
 * plug whose ResultGetData method returns _refTarget. Every node first requires the SpriteState
 * socket to be active and throws GlyphInvalidDataException otherwise. Getters return the sprite
 * from their copy, and setters write their optional sprite argument into it before calling
 * base.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
	//DisabledSprite_Get
	//Sprite disabledSprite
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(SpriteState) } )]
	[GlyphSupportsSocket( new Type[ 1 ]{ typeof(Sprite) } )]
	[GlyphNode("UI/SpriteState/DisabledSprite", functionSignature = "DisabledSprite_Get")]
	public class GlyphSpriteStateDisabledSprite_Get : GlyphNoOp
	{
		// Being a struct field, this can never be null; before any read it holds
		// default(SpriteState).
		public SpriteState _refTarget;
		[GlyphDataSocket( typeof(SpriteState), true, "SpriteState", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(Sprite), "disabledSprite_GetData", true, "disabledSprite", false, false )]
		public GlyphDataPlug disabledSpritePlug;
		public object disabledSprite_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			// Assignment copies the struct, so nothing this node does to _refTarget reaches the
			// source of the socket.
			_refTarget = _refTargetSocket.GetData<SpriteState>();

			// Returns the Sprite reference inside the copied struct. The Sprite object itself is
			// shared with the source.
			return _refTarget.disabledSprite;
		}

		public override string GetTooltip()
		{
			return "disabledSprite\r\n\r\nDisabled sprite.\r\n\r\n";
		}
	}

	//DisabledSprite_Set
	//Sprite disabledSprite
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(SpriteState), typeof(Sprite) } )]
	[GlyphNode("UI/SpriteState/DisabledSprite", functionSignature = "DisabledSprite_Set")]
	public class GlyphSpriteStateDisabledSprite : GlyphOp
	{
		// Holds this node's private copy of the state, and the setter below writes into it. The
		// change is visible to others only through the result plug.
		public SpriteState _refTarget;
		[GlyphDataSocket( typeof(SpriteState), true, "SpriteState", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy as it stood after the most recent Execute, boxed as object. Before any
		// Execute, it is default(SpriteState).
		public object ResultGetData() { return _refTarget; }
		// The string names ResultGetData as this plug's source, and that is how the edited struct
		// is passed to later nodes.
		[GlyphDataPlug(typeof(SpriteState), "ResultGetData", true, "SpriteState")]
		public GlyphDataPlug result;

		// Starts null and keeps the last sprite received, so an inactive socket reapplies the
		// previous sprite.
		public Sprite local_disabledSprite = null;
		[GlyphDataSocket( typeof(Sprite), true, "disabledSprite", (string)null, false, true, false )]
		public GlyphDataSocket disabledSpriteSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			// Each run takes a fresh copy from the socket. Edits from earlier runs are dropped
			// unless the result plug was wired back into this socket.
			_refTarget = _refTargetSocket.GetData<SpriteState>();

			if ( disabledSpriteSocket.isItemActive )
				local_disabledSprite = disabledSpriteSocket.GetData<Sprite>();

			// Changes only the node's copy. If the socket has never been active, this writes null
			// into it.
			_refTarget.disabledSprite = local_disabledSprite;

			// The result plug reflects the new sprite from this point on, because _refTarget now
			// holds it.
			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "disabledSprite\r\n\r\nDisabled sprite.\r\n\r\n";
		}
	}

	//HighlightedSprite_Get
	//Sprite highlightedSprite
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(SpriteState) } )]
	[GlyphSupportsSocket( new Type[ 1 ]{ typeof(Sprite) } )]
	[GlyphNode("UI/SpriteState/HighlightedSprite", functionSignature = "HighlightedSprite_Get")]
	public class GlyphSpriteStateHighlightedSprite_Get : GlyphNoOp
	{
		// Refreshed from the socket each time highlightedSprite_GetData runs.
		public SpriteState _refTarget;
		[GlyphDataSocket( typeof(SpriteState), true, "SpriteState", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(Sprite), "highlightedSprite_GetData", true, "highlightedSprite", false, false )]
		public GlyphDataPlug highlightedSpritePlug;
		public object highlightedSprite_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			// A copy of the incoming struct. A missing socket throws before this point.
			_refTarget = _refTargetSocket.GetData<SpriteState>();

			return _refTarget.highlightedSprite;
		}

		public override string GetTooltip()
		{
			return "highlightedSprite\r\n\r\nHighlighted sprite.\r\n\r\n";
		}
	}

	//HighlightedSprite_Set
	//Sprite highlightedSprite
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(SpriteState), typeof(Sprite) } )]
	[GlyphNode("UI/SpriteState/HighlightedSprite", functionSignature = "HighlightedSprite_Set")]
	public class GlyphSpriteStateHighlightedSprite : GlyphOp
	{
		// The node's own copy, edited by Execute and returned by ResultGetData.
		public SpriteState _refTarget;
		[GlyphDataSocket( typeof(SpriteState), true, "SpriteState", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		// Returns the edited copy. Downstream nodes must read this plug to see the new
		// highlightedSprite.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(SpriteState), "ResultGetData", true, "SpriteState")]
		public GlyphDataPlug result;

		public Sprite local_highlightedSprite = null;
		[GlyphDataSocket( typeof(Sprite), true, "highlightedSprite", (string)null, false, true, false )]
		public GlyphDataSocket highlightedSpriteSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<SpriteState>();

			if ( highlightedSpriteSocket.isItemActive )
				local_highlightedSprite = highlightedSpriteSocket.GetData<Sprite>();

			// Writes into the copy only. The source SpriteState keeps its old sprite unless this
			// result is routed back to it.
			_refTarget.highlightedSprite = local_highlightedSprite;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "highlightedSprite\r\n\r\nHighlighted sprite.\r\n\r\n";
		}
	}

	//PressedSprite_Get
	//Sprite pressedSprite
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(SpriteState) } )]
	[GlyphSupportsSocket( new Type[ 1 ]{ typeof(Sprite) } )]
	[GlyphNode("UI/SpriteState/PressedSprite", functionSignature = "PressedSprite_Get")]
	public class GlyphSpriteStatePressedSprite_Get : GlyphNoOp
	{
		// Refreshed from the socket each time pressedSprite_GetData runs.
		public SpriteState _refTarget;
		[GlyphDataSocket( typeof(SpriteState), true, "SpriteState", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(Sprite), "pressedSprite_GetData", true, "pressedSprite", false, false )]
		public GlyphDataPlug pressedSpritePlug;
		public object pressedSprite_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			// Copies the struct. The returned pressedSprite reference comes from this copy.
			_refTarget = _refTargetSocket.GetData<SpriteState>();

			return _refTarget.pressedSprite;
		}

		public override string GetTooltip()
		{
			return "pressedSprite\r\n\r\nPressed sprite.\r\n\r\n";
		}
	}

	//PressedSprite_Set
	//Sprite pressedSprite
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(SpriteState), typeof(Sprite) } )]
	[GlyphNode("UI/SpriteState/PressedSprite", functionSignature = "PressedSprite_Set")]
	public class GlyphSpriteStatePressedSprite : GlyphOp
	{
		// Holds the copy that Execute changes and ResultGetData returns.
		public SpriteState _refTarget;
		[GlyphDataSocket( typeof(SpriteState), true, "SpriteState", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		// Gives back the struct with the pressedSprite set on the last run, boxed as object.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(SpriteState), "ResultGetData", true, "SpriteState")]
		public GlyphDataPlug result;

		public Sprite local_pressedSprite = null;
		[GlyphDataSocket( typeof(Sprite), true, "pressedSprite", (string)null, false, true, false )]
		public GlyphDataSocket pressedSpriteSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<SpriteState>();

			if ( pressedSpriteSocket.isItemActive )
				local_pressedSprite = pressedSpriteSocket.GetData<Sprite>();

			// As with the other two setters, the change stays in this node's copy until the result
			// plug passes it on.
			_refTarget.pressedSprite = local_pressedSprite;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "pressedSprite\r\n\r\nPressed sprite.\r\n\r\n";
		}
	}
}
