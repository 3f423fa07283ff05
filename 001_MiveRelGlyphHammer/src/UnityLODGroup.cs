/*
 * Wraps LODGroup members as graph nodes. Getter nodes derive from GlyphNoOp and work lazily: the
 * plug's data method checks the LODGroup socket, fetches the group and returns one property each
 * time it is read. Setter and method nodes derive from GlyphOp and act in Execute. Each first
 * requires an active LODGroup socket and throws GlyphInvalidDataException otherwise. It then
 * refreshes its argument field only if that argument socket is active, applies the call or
 * assignment, and returns the result of base.Execute(addl). Argument fields keep their value
 * between runs. GetLODs is the only node here that stores a value in Execute for a plug to read
 * later.
 */
using System;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter node for LODGroup.fadeMode. Its plug types are LODGroup and LODFadeMode, and it is
	/// registered under the "LODGroup/FadeMode" node path with the "FadeMode_Set" signature.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup), typeof(UnityEngine.LODFadeMode) }) ]
	[ GlyphNode( "LODGroup/FadeMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FadeMode_Set" ) ]
	public class GlyphLODGroupFadeMode : GlyphOp
	{
		// Overwritten on every run with the LODGroup read from _refTargetSocket, so between runs
		// it holds the last target used.
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		// Value assigned to fadeMode. It is replaced only when fadeModeSocket is active; otherwise
		// whatever this field already holds is written again.
		public UnityEngine.LODFadeMode local_fadeMode;
		[ GlyphDataSocket( typeof(UnityEngine.LODFadeMode), true, "fadeMode", "local_fadeMode", false, true ) ]
		public GlyphDataSocket fadeModeSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// Without a target there is nothing to modify, so the node stops here and passes the
			// failing socket to the exception.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			// Example: a run with fadeMode connected stores that mode here, and a later run with
			// the socket disconnected writes the same mode again.
			if( fadeModeSocket.isItemActive )
			{
				local_fadeMode = fadeModeSocket.GetData<UnityEngine.LODFadeMode>();
			}
			_refTarget.fadeMode = local_fadeMode;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "fadeMode\r\n\r\nThe LOD fade mode used.\r\n\r\n";
		}
	}
	
	/// <summary>
	/// Method node that calls LODGroup.ForceLOD with an integer index taken from indexSocket or
	/// from local_index.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup), typeof(int) }) ]
	[ GlyphNode( "LODGroup/ForceLOD", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceLOD (index)" ) ]
	public class GlyphLODGroupForceLOD : GlyphOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		// Index passed to ForceLOD. An int field defaults to 0, so if nothing was stored and the
		// socket is inactive, the call is ForceLOD(0). According to the tooltip, a negative index
		// returns the group to standard LOD processing.
		public int local_index;
		[ GlyphDataSocket( typeof(int), true, "index", "local_index", false, true ) ]
		public GlyphDataSocket indexSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			if( indexSocket.isItemActive )
			{
				local_index = indexSocket.GetData<int>();
			}
			// ForceLOD runs every time the node executes, including when the index came from the
			// previous run.
			_refTarget.ForceLOD( local_index );
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "Void LODGroup.ForceLOD(Int index)\r\n\r\n\r\n\r\nindexThe LOD level to use. Passing index < 0 will return to standard LOD processing.\r\n";
		}
	}
	
	/// <summary>
	/// Method node that reads the group's LOD array during Execute and offers it on the result
	/// plug.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(UnityEngine.LOD) }) ]
	[ GlyphNode( "LODGroup/GetLODs", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetLODs ()" ) ]
	public class GlyphLODGroupGetLODs : GlyphOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		// Written only by Execute. ResultGetData hands out whatever this field holds, so a read
		// before the first run returns its existing value.
		public UnityEngine.LOD[] retValue;
		[ GlyphDataPlug( typeof(UnityEngine.LOD[]), "ResultGetData", true, "LOD", true) ]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			// The array is kept in a field so that downstream nodes can pull it through the result
			// plug without GetLODs being called again.
			retValue = _refTarget.GetLODs();
			return base.Execute(addl);
		}
		
		// Returns the array from the most recent Execute without touching the LODGroup.
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "LOD[] LODGroup.GetLODs()\r\n\r\nReturns the array of LODs.\r\n\r\nThe LOD array.\r\n";
		}
	}
	
	/// <summary>
	/// Getter node for localReferencePoint. It has no execution step, and the value is read when
	/// the plug is pulled.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) }) ]
	[ GlyphNode( "LODGroup/LocalReferencePoint", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LocalReferencePoint_Get" ) ]
	public class GlyphLODGroupLocalReferencePoint_Get : GlyphNoOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(UnityEngine.Vector3), "localReferencePoint_GetData", true, "localReferencePoint", false, false ) ]
		public GlyphDataPlug localReferencePointPlug;
		
		// Checks and fetches the target on every call, so each read reflects the current socket
		// input rather than a cached group.
		public object localReferencePoint_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			return _refTarget.localReferencePoint;
		}
		
		public override string GetTooltip()
		{
			return "localReferencePoint\r\n\r\nThe local reference point against which the LOD distance is calculated.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter counterpart of the getter above. Both share the "LODGroup/LocalReferencePoint" path
	/// and differ in functionSignature and base class.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup), typeof(UnityEngine.Vector3) }) ]
	[ GlyphNode( "LODGroup/LocalReferencePoint", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LocalReferencePoint_Set" ) ]
	public class GlyphLODGroupLocalReferencePoint : GlyphOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		// Vector written to localReferencePoint. It is refreshed only from an active socket;
		// otherwise the previous value, or the zero vector default, is reused.
		public UnityEngine.Vector3 local_localReferencePoint;
		[ GlyphDataSocket( typeof(UnityEngine.Vector3), true, "localReferencePoint", "local_localReferencePoint", false, true ) ]
		public GlyphDataSocket localReferencePointSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			if( localReferencePointSocket.isItemActive )
			{
				local_localReferencePoint = localReferencePointSocket.GetData<UnityEngine.Vector3>();
			}
			_refTarget.localReferencePoint = local_localReferencePoint;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "localReferencePoint\r\n\r\nThe local reference point against which the LOD distance is calculated.\r\n\r\n";
		}
	}

	/// <summary>
	/// Getter node that returns the group's lodCount as a boxed int each time the plug is read.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(int) }) ]
	[ GlyphNode( "LODGroup/LodCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LodCount_Get" ) ]
	public class GlyphLODGroupLodCount_Get : GlyphNoOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(int), "lodCount_GetData", true, "lodCount", false, false ) ]
		public GlyphDataPlug lodCountPlug;
		
		public object lodCount_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			// The count is read live, so it reflects any earlier SetLODs on the same group.
			return _refTarget.lodCount;
		}
		
		public override string GetTooltip()
		{
			return "lodCount\r\n\r\nThe number of LOD levels.\r\n\r\n";
		}
	}

	
	/// <summary>
	/// Method node with only a target input. It calls RecalculateBounds on each execution, a call
	/// the tooltip describes as relatively slow.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup) }) ]
	[ GlyphNode( "LODGroup/RecalculateBounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RecalculateBounds ()" ) ]
	public class GlyphLODGroupRecalculateBounds : GlyphOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			_refTarget.RecalculateBounds();
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "Void LODGroup.RecalculateBounds()\r\n\r\nRecalculate the bounding region for the LODGroup (Relatively slow, do not call often).\r\n\r\n";
		}
	}
	
	/// <summary>
	/// Method node that replaces the group's LODs with an array from lodsSocket.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup), typeof(UnityEngine.LOD) }) ]
	[ GlyphNode( "LODGroup/SetLODs", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetLODs (lods)" ) ]
	public class GlyphLODGroupSetLODs : GlyphOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		// Array passed to SetLODs. Unlike the scalar sockets, lodsSocket is an array connector
		// with no named local field in its attribute. This field is updated only when the socket
		// is active and is otherwise reused as it stands, or is null if never assigned.
		public UnityEngine.LOD[] local_lods;
		[ GlyphDataSocket( typeof(UnityEngine.LOD[]), true, "lods", null, false, true, false, isArrayConnector = true ) ]
		public GlyphDataSocket lodsSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			if( lodsSocket.isItemActive )
			{
				local_lods = lodsSocket.GetData<UnityEngine.LOD[]>();
			}
			// According to the tooltip, this removes any LODs already configured on the group
			// before applying local_lods.
			_refTarget.SetLODs( local_lods );
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "Void LODGroup.SetLODs(LOD[] lods)\r\n\r\nSet the LODs for the LOD group. This will remove any existing LODs configured on the LODGroup.\r\n\r\nlodsThe LODs to use for this group.\r\n";
		}
	}
	
	/// <summary>
	/// Getter node that returns the group's local-space size as a boxed float.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(float) }) ]
	[ GlyphNode( "LODGroup/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Get" ) ]
	public class GlyphLODGroupSize_Get : GlyphNoOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(float), "size_GetData", true, "size", false, false ) ]
		public GlyphDataPlug sizePlug;
		
		public object size_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			return _refTarget.size;
		}
		
		public override string GetTooltip()
		{
			return "size\r\n\r\nThe size of the LOD object in local space.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter for LODGroup.size. It shares the "LODGroup/Size" path with the getter and uses the
	/// "Size_Set" signature.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.LODGroup), typeof(float) }) ]
	[ GlyphNode( "LODGroup/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Set" ) ]
	public class GlyphLODGroupSize : GlyphOp
	{
		public UnityEngine.LODGroup _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		// Float written to size. It keeps its last value when sizeSocket is inactive. For example,
		// after a run that set 2.5, a disconnected run writes 2.5 again.
		public float local_size;
		[ GlyphDataSocket( typeof(float), true, "size", "local_size", false, true ) ]
		public GlyphDataSocket sizeSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LODGroup>();
			if( sizeSocket.isItemActive )
			{
				local_size = sizeSocket.GetData<float>();
			}
			_refTarget.size = local_size;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "size\r\n\r\nThe size of the LOD object in local space.\r\n\r\n";
		}
	}
}
