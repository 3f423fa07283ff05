/*
 * Exposes each LODParameters field (cameraPixelHeight, cameraPosition, fieldOfView,
 * isOrthographic, orthoSize) as a getter node and a setter node. Getters read lazily in their plug
 * data method and fetch the struct afresh each time. Setters work in Execute: they require the
 * LODParameters socket, fetch the struct into _refTarget, take the new field value from an active
 * socket or reuse the stored local field, assign it and return base.Execute(addl). LODParameters
 * is a struct, so GetData returns a copy and the assignment changes only the node's own copy. Each
 * setter's result plug returns that modified copy, so later nodes read the updated parameters from
 * the result plug rather than from the original source.
 */
using System;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter node for cameraPixelHeight. It reads a fresh copy of the parameters each time the
	/// plug is pulled.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(int) }) ]
	[ GlyphNode( "LODParameters/CameraPixelHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CameraPixelHeight_Get" ) ]
	public class GlyphLODParametersCameraPixelHeight_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(int), "cameraPixelHeight_GetData", true, "cameraPixelHeight", false, false ) ]
		public GlyphDataPlug cameraPixelHeightPlug;
		
		// Fails with the socket in the exception if no parameters are connected, and otherwise
		// returns the height boxed as object.
		public object cameraPixelHeight_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			return _refTarget.cameraPixelHeight;
		}
		
		public override string GetTooltip()
		{
			return "cameraPixelHeight\r\n\r\nRendering view height in pixels.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter node for cameraPixelHeight. The updated struct leaves through the result plug.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters), typeof(int) }) ]
	[ GlyphNode( "LODParameters/CameraPixelHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CameraPixelHeight_Set" ) ]
	public class GlyphLODParametersCameraPixelHeight : GlyphOp
	{
		// Holds this node's copy of the parameters. It is replaced on each Execute and then
		// modified in place by the assignment below.
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy as modified by the most recent Execute. Before any run it returns
		// whatever _refTarget already holds.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.LODParameters), "ResultGetData", true, "LODParameters")]
		public GlyphDataPlug result;
		// Height to write. It is updated only from an active socket, so an unconnected socket
		// writes the last height again.
		public int local_cameraPixelHeight;
		[ GlyphDataSocket( typeof(int), true, "cameraPixelHeight", "local_cameraPixelHeight", false, true ) ]
		public GlyphDataSocket cameraPixelHeightSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			if( cameraPixelHeightSocket.isItemActive )
			{
				local_cameraPixelHeight = cameraPixelHeightSocket.GetData<int>();
			}
			// This changes only the local struct copy. Nodes downstream see the new height only by
			// reading the result plug.
			_refTarget.cameraPixelHeight = local_cameraPixelHeight;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "cameraPixelHeight\r\n\r\nRendering view height in pixels.\r\n\r\n";
		}
	}
	
	/// <summary>
	/// Getter node that returns cameraPosition from the connected parameters as a boxed Vector3.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) }) ]
	[ GlyphNode( "LODParameters/CameraPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CameraPosition_Get" ) ]
	public class GlyphLODParametersCameraPosition_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(UnityEngine.Vector3), "cameraPosition_GetData", true, "cameraPosition", false, false ) ]
		public GlyphDataPlug cameraPositionPlug;
		
		public object cameraPosition_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			// Vector3 is a struct too, so the caller receives a copy and cannot alter the
			// parameters through it.
			return _refTarget.cameraPosition;
		}
		
		public override string GetTooltip()
		{
			return "cameraPosition\r\n\r\nCamera position.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter node for cameraPosition. It follows the same fetch, assign and result-plug pattern as
	/// the other setters here.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters), typeof(UnityEngine.Vector3) }) ]
	[ GlyphNode( "LODParameters/CameraPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CameraPosition_Set" ) ]
	public class GlyphLODParametersCameraPosition : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.LODParameters), "ResultGetData", true, "LODParameters")]
		public GlyphDataPlug result;
		// Position to write. It is kept between runs when cameraPositionSocket is inactive and is
		// the zero vector if never assigned.
		public UnityEngine.Vector3 local_cameraPosition;
		[ GlyphDataSocket( typeof(UnityEngine.Vector3), true, "cameraPosition", "local_cameraPosition", false, true ) ]
		public GlyphDataSocket cameraPositionSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			if( cameraPositionSocket.isItemActive )
			{
				local_cameraPosition = cameraPositionSocket.GetData<UnityEngine.Vector3>();
			}
			// The result plug must be read after this Execute for the new position to be visible,
			// because the change is made only on this node's copy.
			_refTarget.cameraPosition = local_cameraPosition;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "cameraPosition\r\n\r\nCamera position.\r\n\r\n";
		}
	}
	
	/// <summary>
	/// Getter node that returns the camera field of view as a boxed float.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(float) }) ]
	[ GlyphNode( "LODParameters/FieldOfView", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FieldOfView_Get" ) ]
	public class GlyphLODParametersFieldOfView_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(float), "fieldOfView_GetData", true, "fieldOfView", false, false ) ]
		public GlyphDataPlug fieldOfViewPlug;
		
		public object fieldOfView_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			return _refTarget.fieldOfView;
		}
		
		public override string GetTooltip()
		{
			return "fieldOfView\r\n\r\nCamera's field of view.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter node for fieldOfView, sharing the "LODParameters/FieldOfView" path with the getter
	/// and differing in signature.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters), typeof(float) }) ]
	[ GlyphNode( "LODParameters/FieldOfView", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FieldOfView_Set" ) ]
	public class GlyphLODParametersFieldOfView : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.LODParameters), "ResultGetData", true, "LODParameters")]
		public GlyphDataPlug result;
		// Field of view to write. For example, 60 set on one run is written again on later runs
		// while the socket stays inactive.
		public float local_fieldOfView;
		[ GlyphDataSocket( typeof(float), true, "fieldOfView", "local_fieldOfView", false, true ) ]
		public GlyphDataSocket fieldOfViewSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			if( fieldOfViewSocket.isItemActive )
			{
				local_fieldOfView = fieldOfViewSocket.GetData<float>();
			}
			// No range check is done here; whatever float arrives is stored as-is.
			_refTarget.fieldOfView = local_fieldOfView;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "fieldOfView\r\n\r\nCamera's field of view.\r\n\r\n";
		}
	}
	
	/// <summary>
	/// Getter node that returns isOrthographic as a boxed bool.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(bool) }) ]
	[ GlyphNode( "LODParameters/IsOrthographic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsOrthographic_Get" ) ]
	public class GlyphLODParametersIsOrthographic_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(bool), "isOrthographic_GetData", true, "isOrthographic", false, false ) ]
		public GlyphDataPlug isOrthographicPlug;
		
		public object isOrthographic_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			return _refTarget.isOrthographic;
		}
		
		public override string GetTooltip()
		{
			return "isOrthographic\r\n\r\nIndicates whether camera is orthographic.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter node for isOrthographic. The modified copy goes out on the result plug.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters), typeof(bool) }) ]
	[ GlyphNode( "LODParameters/IsOrthographic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsOrthographic_Set" ) ]
	public class GlyphLODParametersIsOrthographic : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.LODParameters), "ResultGetData", true, "LODParameters")]
		public GlyphDataPlug result;
		// Flag to write. For example, a run with the socket giving true sets true, and later runs
		// with the socket disconnected keep writing true.
		public bool local_isOrthographic;
		[ GlyphDataSocket( typeof(bool), true, "isOrthographic", "local_isOrthographic", false, true ) ]
		public GlyphDataSocket isOrthographicSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			if( isOrthographicSocket.isItemActive )
			{
				local_isOrthographic = isOrthographicSocket.GetData<bool>();
			}
			// Only the projection flag changes. The size and angle fields on the copy are left
			// untouched.
			_refTarget.isOrthographic = local_isOrthographic;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "isOrthographic\r\n\r\nIndicates whether camera is orthographic.\r\n\r\n";
		}
	}
	
	/// <summary>
	/// Getter node that returns orthoSize as a boxed float.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(float) }) ]
	[ GlyphNode( "LODParameters/OrthoSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OrthoSize_Get" ) ]
	public class GlyphLODParametersOrthoSize_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(float), "orthoSize_GetData", true, "orthoSize", false, false ) ]
		public GlyphDataPlug orthoSizePlug;
		
		public object orthoSize_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			return _refTarget.orthoSize;
		}
		
		public override string GetTooltip()
		{
			return "orthoSize\r\n\r\nOrhographic camera size.\r\n\r\n";
		}
	}

	/// <summary>
	/// Setter node for orthoSize. It is the last of the five fetch, assign and result-plug setters
	/// here.
	/// </summary>
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.LODParameters), typeof(float) }) ]
	[ GlyphNode( "LODParameters/OrthoSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OrthoSize_Set" ) ]
	public class GlyphLODParametersOrthoSize : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.LODParameters _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Experimental.Rendering.LODParameters), true, "LODParameters", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.LODParameters), "ResultGetData", true, "LODParameters")]
		public GlyphDataPlug result;
		// Size to write. It is refreshed only from an active socket, so a value of 5 from an
		// earlier run is reused when the socket is empty.
		public float local_orthoSize;
		[ GlyphDataSocket( typeof(float), true, "orthoSize", "local_orthoSize", false, true ) ]
		public GlyphDataSocket orthoSizeSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.LODParameters>();
			if( orthoSizeSocket.isItemActive )
			{
				local_orthoSize = orthoSizeSocket.GetData<float>();
			}
			// The change is made on this node's copy only and becomes visible through the result
			// plug after Execute.
			_refTarget.orthoSize = local_orthoSize;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "orthoSize\r\n\r\nOrhographic camera size.\r\n\r\n";
		}
	}
}
