using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// overrideArea
	///
	/// Use this to specify whether the area type of the GameObject and its children should be overridden 
	/// by the area type specified in this struct.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildMarkup) )]
	[GlyphSupportsSocket( typeof(bool) )]
	[GlyphNode( "Navigation/NavMeshBuildMarkup/OverrideArea", functionSignature = "OverrideArea_Get")]
	public class GlyphNavMeshBuildMarkupOverrideArea_Get : GlyphNoOp
	{
		/// <summary>
		/// Holds a copy of the markup read on the last call. The markup is a struct, so this field
		/// never links back to the value in the socket.
		/// </summary>
		public NavMeshBuildMarkup _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildMarkup), true, "NavMeshBuildMarkup", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The editor finds the getter by the name "overrideArea_GetData", so renaming the method
		/// breaks the plug.
		/// </summary>
		[GlyphDataPlug( typeof(bool), "overrideArea_GetData", true, "overrideArea")]
		public GlyphDataPlug overrideAreaPlug;

		public object overrideArea_GetData()
		{
			// No fallback target exists, so an unconnected input stops evaluation instead of
			// reading a default markup.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			_refTarget = _refTargetSocket.GetData<NavMeshBuildMarkup>();
			// The bool is boxed, because the plug contract returns object.
			return _refTarget.overrideArea;
		}

		public override string GetTooltip()
		{
			return "overrideArea\r\n\r\nUse this to specify whether the area type of the GameObject and its children should be overridden by the area type specified in this struct.\r\n\r\n";
		}
	}
}
