/*
 * Wraps the two static rebuild-state queries of the UI canvas update registry as graph nodes, each
 * with one Boolean output. Each node samples its query when Execute runs and keeps the answer in
 * retValue. Its result plug reads that stored value back through ResultGetData, so downstream
 * nodes see the state from the latest execution rather than a fresh reading.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket( typeof( System.Boolean ) ) ]
	[GlyphNode( "UI/CanvasUpdateRegistry/IsRebuildingGraphics", functionSignature = "IsRebuildingGraphics ()" )]
	public class GlyphCanvasUpdateRegistryIsRebuildingGraphics : GlyphOp
	{
		/// <summary>
		/// Holds the answer from the last Execute. It stays false until the node has executed once.
		/// </summary>
		public System.Boolean retValue;

		[GlyphDataPlug( typeof( System.Boolean ), "ResultGetData", true, "Boolean", false, false ) ]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			retValue = UnityEngine.UI.CanvasUpdateRegistry.IsRebuildingGraphics();

			return base.Execute( addl );
		}

		public System.Object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool CanvasUpdateRegistry.IsRebuildingGraphics()\r\n\r\nAre graphics being rebuild.\r\n\r\nRebuilding graphics.\r\n";
		}
	}


	[GlyphSupportsSocket( typeof( System.Boolean ) ) ]
	[GlyphNode( "UI/CanvasUpdateRegistry/IsRebuildingLayout", functionSignature = "IsRebuildingLayout ()" )]
	public class GlyphCanvasUpdateRegistryIsRebuildingLayout : GlyphOp
	{
		/// <summary>
		/// Cached like the graphics node: false before the first Execute, afterwards the latest
		/// reading.
		/// </summary>
		public System.Boolean retValue;

		[GlyphDataPlug( typeof( System.Boolean ), "ResultGetData", true, "Boolean", false, false ) ]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			retValue = UnityEngine.UI.CanvasUpdateRegistry.IsRebuildingLayout();

			return base.Execute( addl );
		}

		public System.Object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool CanvasUpdateRegistry.IsRebuildingLayout()\r\n\r\nIs layout being rebuilt?\r\n\r\nRebuilding layout.\r\n";
		}
	}

}
