/*
 * Wraps single Unity members as graph nodes: each class reads inputs from its GlyphDataSocket
 * fields, uses one Camera, CameraProperties or Color member, and exposes the outcome through a
 * GlyphDataPlug. Each plug's attribute names the method that supplies its value. GlyphOp
 * subclasses do the work in Execute, storing the outcome in a field before calling base.Execute,
 * and their plug method just returns that field. GlyphNoOp subclasses have no Execute here; their
 * plug method reads the socket and computes the value each time it is asked. Target sockets carry
 * hasPriority and must be active, while argument sockets are optional and fall back to whatever
 * their local_ field already holds.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Diag = System.Diagnostics;
using System.Linq;


namespace MiveRel.GlyphHammer
{
#pragma warning disable IDE1006

#region Glyph Node Definition

	/// <summary>
	/// The attributes list the input types Camera and Vector3 and the output type Vector3, matching
	/// the socket and plug fields declared below.
	/// </summary>
	[GlyphSupportsPlug(typeof(Camera), typeof(Vector3))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNodeAttribute("Camera/WorldToViewportPoint",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="WorldToViewportPoint (position)")]
	public class GlyphCameraWorldToViewportPoint:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		// The camera socket is required: an inactive one throws before any field is written, so
		// _refTarget and local_position keep their values from the previous run.
		if(_refTargetSocket.isItemActive==false)
		{ throw new     GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
		// An inactive position socket is not an error; local_position then keeps its last value,
		// which is Vector3.zero until a connected run has written it.
		if(positionSocket.isItemActive==true)

		{
				local_position = positionSocket.GetData<UnityEngine.Vector3>();
		}


		// Viewport space runs from (0,0) at the bottom-left to (1,1) at the top-right of the
		// camera's view, with z the distance in world units in front of the camera; a point on the
		// view axis 10 units ahead gives (0.5, 0.5, 10).
		retValue = _refTarget.WorldToViewportPoint( local_position );
		 
		
		// retValue is written before base.Execute runs, since ResultGetData reports whatever the
		// field holds at the moment it is read.
		return base.Execute(addl);
	}
	//---------------------
	// data handlers


	public System.Object ResultGetData()
	{
		// Boxes the Vector3 stored by the last Execute; before any Execute it returns
		// Vector3.zero.
		return retValue; 
	}
	public UnityEngine.Camera _refTarget;
	 /// <summary>
	 /// hasPriority marks this as the target socket; its fourth argument is null, while
	 /// positionSocket passes the string "local_position", matching the field that holds its value.
	 /// </summary>
	 [GlyphDataSocket(typeof(UnityEngine.Camera),true,"Camera",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public UnityEngine.Vector3 local_position;
	[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"position","local_position",false,true,false)] public GlyphDataSocket positionSocket;

	public UnityEngine.Vector3 retValue;
	/// <summary>
	/// The second argument, "ResultGetData", is the name of the method above that supplies this
	/// plug's value.
	/// </summary>
	[GlyphDataPlug(typeof(UnityEngine.Vector3),"ResultGetData",true,"Vector3",false,false)] public GlyphDataPlug result;

		
		public override string GetTooltip ()
		{
			return (@"Vector3 Camera.WorldToViewportPoint(Vector3 position)

Transforms position from world space into viewport space.

position
");
		}
	} // end GlyphOp
	/// <summary>
	/// Same shape as the Camera node, with a CameraProperties target and an Int32 index going in
	/// and a Plane coming out.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.CameraProperties), typeof(Int32))]
	[GlyphSupportsSocket(typeof(Plane))]
	[GlyphNodeAttribute("CameraProperties/GetCameraCullingPlane",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="GetCameraCullingPlane (index)")]
	public class GlyphCameraPropertiesGetCameraCullingPlane:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		if(_refTargetSocket.isItemActive==false)
		{ throw new     GlyphInvalidDataException(_refTargetSocket); }
			// The target is read again on every run, so the plane always comes from the
			// CameraProperties connected now, not from an earlier one.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.CameraProperties>();
		if(indexSocket.isItemActive==true)

		{
				// An inactive index socket leaves local_index at its last value, which starts at
				// 0, so a node whose index was never connected queries plane 0.
				local_index = indexSocket.GetData<System.Int32>();
		}


		// Per the tooltip the index goes up to 5, giving six planes numbered 0 to 5; the value is
		// passed on here without a range check of its own.
		retValue = _refTarget.GetCameraCullingPlane( local_index );
		 
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers


	public System.Object ResultGetData()
	{
		// Boxes the Plane stored by the last Execute.
		return retValue; 
	}
	public UnityEngine.Experimental.Rendering.CameraProperties _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.CameraProperties),true,"CameraProperties",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public System.Int32 local_index;
	[GlyphDataSocket(typeof(System.Int32),true,"index","local_index",false,true,false)] public GlyphDataSocket indexSocket;

	/// <summary>
	/// Holds default(Plane), with a zero normal and distance 0, until Execute has run once.
	/// </summary>
	public UnityEngine.Plane retValue;
	[GlyphDataPlug(typeof(UnityEngine.Plane),"ResultGetData",true,"Plane",false,false)] public GlyphDataPlug result;

		
		public override string GetTooltip ()
		{
			return (@"Plane CameraProperties.GetCameraCullingPlane(Int index)

Get a camera culling plane.

indexPlane index (up to 5).
Camera culling plane.
");
		}
	} // end GlyphOp
	/// <summary>
	/// Twin of the camera culling plane getter; only the CameraProperties member it calls differs.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.CameraProperties), typeof(Int32))]
	[GlyphSupportsSocket(typeof(Plane))]
	[GlyphNodeAttribute("CameraProperties/GetShadowCullingPlane",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="GetShadowCullingPlane (index)")]
	public class GlyphCameraPropertiesGetShadowCullingPlane:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		if(_refTargetSocket.isItemActive==false)
		{ throw new     GlyphInvalidDataException(_refTargetSocket); }
			// As in the other nodes, an inactive target throws before this read, so a failed run
			// leaves the previous target in place.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.CameraProperties>();
		if(indexSocket.isItemActive==true)

		{
				local_index = indexSocket.GetData<System.Int32>();
		}


		// Same index rules as GetCameraCullingPlane: an unconnected index reads plane 0, and the
		// tooltip gives 5 as the highest index.
		retValue = _refTarget.GetShadowCullingPlane( local_index );
		 
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers


	public System.Object ResultGetData()
	{
		// Boxes the shadow plane stored by the last Execute.
		return retValue; 
	}
	public UnityEngine.Experimental.Rendering.CameraProperties _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.CameraProperties),true,"CameraProperties",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public System.Int32 local_index;
	[GlyphDataSocket(typeof(System.Int32),true,"index","local_index",false,true,false)] public GlyphDataSocket indexSocket;

	public UnityEngine.Plane retValue;
	[GlyphDataPlug(typeof(UnityEngine.Plane),"ResultGetData",true,"Plane",false,false)] public GlyphDataPlug result;

		
		public override string GetTooltip ()
		{
			return (@"Plane CameraProperties.GetShadowCullingPlane(Int index)

Get a shadow culling plane.

indexPlane index (up to 5).
Shadow culling plane.
");
		}
	} // end GlyphOp
	/// <summary>
	/// Setter node: there is no GlyphSupportsSocket attribute, and its only plug hands on the
	/// CameraProperties target itself rather than a separate return value.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.CameraProperties), typeof(Int32), typeof(Plane))]
	[GlyphNodeAttribute("CameraProperties/SetCameraCullingPlane",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="SetCameraCullingPlane (index, plane)")]
	public class GlyphCameraPropertiesSetCameraCullingPlane:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		if(_refTargetSocket.isItemActive==false)
		{ throw new     GlyphInvalidDataException(_refTargetSocket); }
			// The target must be read before the call below, since SetCameraCullingPlane is
			// applied to whatever _refTarget holds.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.CameraProperties>();
		if(indexSocket.isItemActive==true)

		{
				local_index = indexSocket.GetData<System.Int32>();
		}


		// An inactive plane socket leaves local_plane at its last value, default(Plane) until one
		// is received, and that value is still passed to SetCameraCullingPlane.
		if(planeSocket.isItemActive==true)

		{
				local_plane = planeSocket.GetData<UnityEngine.Plane>();
		}



		 // This is a void call, so the result plug hands on the changed copy.
		 _refTarget.SetCameraCullingPlane( local_index , local_plane );
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers



	public UnityEngine.Experimental.Rendering.CameraProperties _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.CameraProperties),true,"CameraProperties",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	/// <summary>
	/// Returns _refTarget as it stood after the last Execute applied the plane to it.
	/// </summary>
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.CameraProperties), "ResultGetData", true, "CameraProperties")]
	public GlyphDataPlug result;
	/// <summary>
	/// Starts at 0, so an unconnected index sets plane 0.
	/// </summary>
	public System.Int32 local_index;
	[GlyphDataSocket(typeof(System.Int32),true,"index","local_index",false,true,false)] public GlyphDataSocket indexSocket;

	public UnityEngine.Plane local_plane;
	[GlyphDataSocket(typeof(UnityEngine.Plane),true,"plane",(string)null,false,true,false)] public GlyphDataSocket planeSocket;


		
		public override string GetTooltip ()
		{
			return (@"Void CameraProperties.SetCameraCullingPlane(Int index, Plane plane)

Set a camera culling plane.

indexPlane index (up to 5).
planeCamera culling plane.
");
		}
	} // end GlyphOp
	/// <summary>
	/// Twin of SetCameraCullingPlane, writing a shadow culling plane instead; the step order is the
	/// same.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.CameraProperties), typeof(Int32), typeof(Plane))]
	[GlyphNodeAttribute("CameraProperties/SetShadowCullingPlane",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="SetShadowCullingPlane (index, plane)")]
	public class GlyphCameraPropertiesSetShadowCullingPlane:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		if(_refTargetSocket.isItemActive==false)
		{ throw new     GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.CameraProperties>();
		if(indexSocket.isItemActive==true)

		{
				local_index = indexSocket.GetData<System.Int32>();
		}


		if(planeSocket.isItemActive==true)

		{
				local_plane = planeSocket.GetData<UnityEngine.Plane>();
		}



		 // Takes the same index range as the camera version, up to 5 per the tooltip, with
		 // local_index and local_plane already resolved above.
		 _refTarget.SetShadowCullingPlane( local_index , local_plane );
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers



	public UnityEngine.Experimental.Rendering.CameraProperties _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.CameraProperties),true,"CameraProperties",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	/// <summary>
	/// Returns the target as it stood after the last SetShadowCullingPlane call.
	/// </summary>
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.CameraProperties), "ResultGetData", true, "CameraProperties")]
	public GlyphDataPlug result;
	public System.Int32 local_index;
	[GlyphDataSocket(typeof(System.Int32),true,"index","local_index",false,true,false)] public GlyphDataSocket indexSocket;

	public UnityEngine.Plane local_plane;
	[GlyphDataSocket(typeof(UnityEngine.Plane),true,"plane",(string)null,false,true,false)] public GlyphDataSocket planeSocket;


		
		public override string GetTooltip ()
		{
			return (@"Void CameraProperties.SetShadowCullingPlane(Int index, Plane plane)

Set a shadow culling plane.

indexPlane index (up to 5).
planeShadow culling plane.
");
		}
	} // end GlyphOp
	/// <summary>
	/// Getter node derived from GlyphNoOp with no Execute; the plug calls a_GetData on demand.
	/// </summary>
	[GlyphSupportsPlug(typeof(Color))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Color/A",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="A_Get")]
	public class GlyphColorA_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object a_GetData()
	{
		
		// Checked on every read, so an unconnected Color target throws from this getter rather
		// than from an Execute.
		if(_refTargetSocket.isItemActive==false)
		{ throw new 	GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
		// A Color of (1, 0.5, 0.25, 0.8) yields 0.8, boxed as a float.
		return _refTarget.a;
	}
	public UnityEngine.Color _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Color),true,"Color",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(System.Single),"a_GetData",true,"a",false,false)] public GlyphDataPlug aPlug;

		public override string GetTooltip ()
		{
			return (@"a

Alpha component of the color.

");
		}
	} // end GlyphOp
	/// <summary>
	/// Setter that shares the path "Color/A" with GlyphColorA_Get; functionSignature A_Set rather
	/// than A_Get tells the two apart.
	/// </summary>
	[GlyphSupportsPlug(typeof(Color), typeof(float))]
	[GlyphNodeAttribute("Color/A",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="A_Set")]
	public class GlyphColorA:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		if(_refTargetSocket.isItemActive==false)
		{ throw new     GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
		// An inactive a socket leaves local_a at its last value, 0 at first, so a node that never
		// had a value connected makes the colour fully transparent.
		if(aSocket.isItemActive==true)

		{
				local_a = aSocket.GetData<System.Single>();
		}


		// Color is a struct, so this changes only the copy held in _refTarget and leaves the
		// source untouched; (1, 0, 0, 1) with a = 0.5 becomes (1, 0, 0, 0.5).
		_refTarget.a = local_a;
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers



	public UnityEngine.Color _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Color),true,"Color",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	/// <summary>
	/// Returns the colour from the last Execute with its new alpha; before any Execute it is
	/// default(Color), all four channels 0.
	/// </summary>
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color")]
	public GlyphDataPlug result;
	public System.Single local_a;
	[GlyphDataSocket(typeof(System.Single),true,"a","local_a",false,true,false)] public GlyphDataSocket aSocket;


		
		public override string GetTooltip ()
		{
			return (@"a

Alpha component of the color.

");
		}
	} // end GlyphOp
	/// <summary>
	/// Constant node: it has no sockets, so nothing can throw, and the plug returns Color.black on
	/// every read.
	/// </summary>
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/Black",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Black_Get")]
	public class GlyphColorBlack_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object black_GetData()
	{
		return UnityEngine.Color.black;
	}


	[GlyphDataPlug(typeof(UnityEngine.Color),"black_GetData",true,"black",false,false)] public GlyphDataPlug blackPlug;

		public override string GetTooltip ()
		{
			return (@"black

Solid black. RGBA is (0, 0, 0, 1).

");
		}
	} // end GlyphOp
	/// <summary>
	/// Constant node like Black; its only plug returns Color.blue.
	/// </summary>
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/Blue",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Blue_Get")]
	public class GlyphColorBlue_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object blue_GetData()
	{
		return UnityEngine.Color.blue;
	}


	[GlyphDataPlug(typeof(UnityEngine.Color),"blue_GetData",true,"blue",false,false)] public GlyphDataPlug bluePlug;

		public override string GetTooltip ()
		{
			return (@"blue

Solid blue. RGBA is (0, 0, 1, 1).

");
		}
	} // end GlyphOp
	/// <summary>
	/// Reads the blue channel on demand, following the same rules as the alpha getter.
	/// </summary>
	[GlyphSupportsPlug(typeof(Color))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Color/B",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="B_Get")]
	public class GlyphColorB_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object b_GetData()
	{
		
		if(_refTargetSocket.isItemActive==false)
		{ throw new 	GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
		// A Color of (1, 0.5, 0.25, 0.8) yields 0.25.
		return _refTarget.b;
	}
	public UnityEngine.Color _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Color),true,"Color",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(System.Single),"b_GetData",true,"b",false,false)] public GlyphDataPlug bPlug;

		public override string GetTooltip ()
		{
			return (@"b

Blue component of the color.

");
		}
	} // end GlyphOp
	/// <summary>
	/// Blue setter sharing the path "Color/B" with the getter; the signature B_Set tells them
	/// apart.
	/// </summary>
	[GlyphSupportsPlug(typeof(Color), typeof(float))]
	[GlyphNodeAttribute("Color/B",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="B_Set")]
	public class GlyphColorB:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		if(_refTargetSocket.isItemActive==false)
		{ throw new     GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
		// An unconnected b socket leaves local_b at 0 at first, so the result has no blue.
		if(bSocket.isItemActive==true)

		{
				local_b = bSocket.GetData<System.Single>();
		}


		// Changes only the copy in _refTarget; (1, 1, 1, 1) with b = 0 becomes yellow (1, 1, 0,
		// 1).
		_refTarget.b = local_b;
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers



	public UnityEngine.Color _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Color),true,"Color",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color")]
	public GlyphDataPlug result;
	public System.Single local_b;
	[GlyphDataSocket(typeof(System.Single),true,"b","local_b",false,true,false)] public GlyphDataSocket bSocket;


		
		public override string GetTooltip ()
		{
			return (@"b

Blue component of the color.

");
		}
	} // end GlyphOp
	/// <summary>
	/// Constant node returning Color.clear.
	/// </summary>
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/Clear",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Clear_Get")]
	public class GlyphColorClear_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object clear_GetData()
	{
		// Unlike black, alpha is 0 here too, so this value draws nothing when alpha is honoured.
		return UnityEngine.Color.clear;
	}


	[GlyphDataPlug(typeof(UnityEngine.Color),"clear_GetData",true,"clear",false,false)] public GlyphDataPlug clearPlug;

		public override string GetTooltip ()
		{
			return (@"clear

Completely transparent. RGBA is (0, 0, 0, 0).

");
		}
	} // end GlyphOp
	/// <summary>
	/// Constant node returning Color.cyan, green and blue at full strength.
	/// </summary>
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/Cyan",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Cyan_Get")]
	public class GlyphColorCyan_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object cyan_GetData()
	{
		return UnityEngine.Color.cyan;
	}


	[GlyphDataPlug(typeof(UnityEngine.Color),"cyan_GetData",true,"cyan",false,false)] public GlyphDataPlug cyanPlug;

		public override string GetTooltip ()
		{
			return (@"cyan

Cyan. RGBA is (0, 1, 1, 1).

");
		}
	} // end GlyphOp
	/// <summary>
	/// Getter node for Color.gamma; it reads the target socket on every request.
	/// </summary>
	[GlyphSupportsPlug(typeof(Color))]
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/Gamma",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Gamma_Get")]
	public class GlyphColorGamma_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object gamma_GetData()
	{
		
		if(_refTargetSocket.isItemActive==false)
		{ throw new 	GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
		// Converts each of r, g and b from linear to gamma space and leaves alpha alone; a linear
		// 0.5 channel comes out near 0.735.
		return _refTarget.gamma;
	}
	public UnityEngine.Color _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Color),true,"Color",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(UnityEngine.Color),"gamma_GetData",true,"gamma",false,false)] public GlyphDataPlug gammaPlug;

		public override string GetTooltip ()
		{
			return (@"gamma

A version of the color that has had the gamma curve applied.

");
		}
	} // end GlyphOp
	/// <summary>
	/// Getter node for the single float Color.grayscale.
	/// </summary>
	[GlyphSupportsPlug(typeof(Color))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Color/Grayscale",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Grayscale_Get")]
	public class GlyphColorGrayscale_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object grayscale_GetData()
	{
		
		if(_refTargetSocket.isItemActive==false)
		{ throw new 	GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
		// Weights the channels 0.299, 0.587 and 0.114 and ignores alpha; pure red (1, 0, 0) gives
		// 0.299 and white gives 1.
		return _refTarget.grayscale;
	}
	public UnityEngine.Color _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Color),true,"Color",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(System.Single),"grayscale_GetData",true,"grayscale",false,false)] public GlyphDataPlug grayscalePlug;

		public override string GetTooltip ()
		{
			return (@"grayscale

The grayscale value of the color. (Read Only)

");
		}
	} // end GlyphOp
	/// <summary>
	/// Constant node returning Color.gray, with every colour channel at 0.5.
	/// </summary>
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/Gray",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Gray_Get")]
	public class GlyphColorGray_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object gray_GetData()
	{
		return UnityEngine.Color.gray;
	}


	[GlyphDataPlug(typeof(UnityEngine.Color),"gray_GetData",true,"gray",false,false)] public GlyphDataPlug grayPlug;

		public override string GetTooltip ()
		{
			return (@"gray

Gray. RGBA is (0.5, 0.5, 0.5, 1).

");
		}
	} // end GlyphOp
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/Green",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Green_Get")]
	public class GlyphColorGreen_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object green_GetData()
	{
		return UnityEngine.Color.green;
	}


	[GlyphDataPlug(typeof(UnityEngine.Color),"green_GetData",true,"green",false,false)] public GlyphDataPlug greenPlug;

		public override string GetTooltip ()
		{
			return (@"green

Solid green. RGBA is (0, 1, 0, 1).

");
		}
	} // end GlyphOp
	/// <summary>
	/// Returns the same value as GlyphColorGray_Get under the other spelling.
	/// </summary>
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/Grey",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Grey_Get")]
	public class GlyphColorGrey_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object grey_GetData()
	{
		return UnityEngine.Color.grey;
	}


	[GlyphDataPlug(typeof(UnityEngine.Color),"grey_GetData",true,"grey",false,false)] public GlyphDataPlug greyPlug;

		public override string GetTooltip ()
		{
			return (@"grey

English spelling for gray. RGBA is the same (0.5, 0.5, 0.5, 1).

");
		}
	} // end GlyphOp
	/// <summary>
	/// Reads the green channel on demand, following the same rules as the alpha getter.
	/// </summary>
	[GlyphSupportsPlug(typeof(Color))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Color/G",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="G_Get")]
	public class GlyphColorG_Get:GlyphNoOp
	{
		//---------------------
	// Accessors
	public System.Object g_GetData()
	{
		
		if(_refTargetSocket.isItemActive==false)
		{ throw new 	GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
		// A Color of (1, 0.5, 0.25, 0.8) yields 0.5.
		return _refTarget.g;
	}
	public UnityEngine.Color _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Color),true,"Color",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(System.Single),"g_GetData",true,"g",false,false)] public GlyphDataPlug gPlug;

		public override string GetTooltip ()
		{
			return (@"g

Green component of the color.

");
		}
	} // end GlyphOp
	/// <summary>
	/// Green setter sharing the path "Color/G" with the getter; the signature G_Set tells them
	/// apart.
	/// </summary>
	[GlyphSupportsPlug(typeof(Color), typeof(float))]
	[GlyphNodeAttribute("Color/G",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="G_Set")]
	public class GlyphColorG:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		if(_refTargetSocket.isItemActive==false)
		{ throw new     GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
		// An unconnected g socket leaves local_g at 0 at first, so the result has no green.
		if(gSocket.isItemActive==true)

		{
				local_g = gSocket.GetData<System.Single>();
		}


		// Changes only the copy in _refTarget; (0, 0, 0, 1) with g = 1 becomes (0, 1, 0, 1).
		_refTarget.g = local_g;
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers



	public UnityEngine.Color _refTarget;
	 [GlyphDataSocket(typeof(UnityEngine.Color),true,"Color",(string)null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color")]
	public GlyphDataPlug result;
	public System.Single local_g;
	[GlyphDataSocket(typeof(System.Single),true,"g","local_g",false,true,false)] public GlyphDataSocket gSocket;


		
		public override string GetTooltip ()
		{
			return (@"g

Green component of the color.

");
		}
	} // end GlyphOp
	/// <summary>
	/// There is no target socket here, so nothing in Execute throws for missing input; all three
	/// arguments are optional.
	/// </summary>
	[GlyphSupportsPlug(typeof(float), typeof(float), typeof(float))]
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/HSVToRGB",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="HSVToRGB (H, S, V)")]
	public class GlyphColorHSVToRGB:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		// Each inactive socket keeps its field's last value; with none ever connected, H, S and V
		// are all 0 and the result is opaque black (0, 0, 0, 1).
		if(HSocket.isItemActive==true)

		{
				local_H = HSocket.GetData<System.Single>();
		}


		if(SSocket.isItemActive==true)

		{
				local_S = SSocket.GetData<System.Single>();
		}


		if(VSocket.isItemActive==true)

		{
				local_V = VSocket.GetData<System.Single>();
		}


		// H = 0.5, S = 1, V = 1 gives cyan (0, 1, 1, 1), and H = 0 or H = 1 both give red, since
		// hue wraps around.
		retValue = UnityEngine.Color.HSVToRGB( local_H , local_S , local_V );
		 
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers


	public System.Object ResultGetData()
	{
		// Boxes the colour computed by the last Execute; before any run it is default(Color), all
		// zeros.
		return retValue; 
	}
	public System.Single local_H;
	[GlyphDataSocket(typeof(System.Single),true,"H","local_H",false,true,false)] public GlyphDataSocket HSocket;
	public System.Single local_S;
	[GlyphDataSocket(typeof(System.Single),true,"S","local_S",false,true,false)] public GlyphDataSocket SSocket;
	public System.Single local_V;
	[GlyphDataSocket(typeof(System.Single),true,"V","local_V",false,true,false)] public GlyphDataSocket VSocket;

	public UnityEngine.Color retValue;
	[GlyphDataPlug(typeof(UnityEngine.Color),"ResultGetData",true,"Color",false,false)] public GlyphDataPlug result;

		
		public override string GetTooltip ()
		{
			return (@"Color Color.HSVToRGB(Float H, Float S, Float V)

Creates an RGB colour from HSV input.

HHue [0..1].
SSaturation [0..1].
VValue [0..1].
hdrOutput HDR colours. If true, the returned colour will not be clamped to [0..1].
An opaque colour with HSV matching the input.
");
		}
	} // end GlyphOp
	/// <summary>
	/// Shares the path "Color/HSVToRGB" with GlyphColorHSVToRGB and adds an hdr socket; the
	/// functionSignature lists the extra argument.
	/// </summary>
	[GlyphSupportsPlug(typeof(float), typeof(float), typeof(float), typeof(bool))]
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNodeAttribute("Color/HSVToRGB",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="HSVToRGB (H, S, V, hdr)")]
	public class GlyphColorHSVToRGB_1:GlyphOp
	{
		//---------------------
	// Glyph Operation
	public override GlyphExecutionPlug[] Execute (System.Object addl=null)
	{

		if(HSocket.isItemActive==true)

		{
				local_H = HSocket.GetData<System.Single>();
		}


		if(SSocket.isItemActive==true)

		{
				local_S = SSocket.GetData<System.Single>();
		}


		if(VSocket.isItemActive==true)

		{
				local_V = VSocket.GetData<System.Single>();
		}


		// local_hdr is false until an hdr value arrives, so an unconnected socket gives clamped
		// output.
		if(hdrSocket.isItemActive==true)

		{
				local_hdr = hdrSocket.GetData<System.Boolean>();
		}


		// H = 0, S = 1, V = 2 gives (2, 0, 0, 1) when hdr is true and (1, 0, 0, 1) when it is
		// false, since the channels are then clamped to [0..1].
		retValue = UnityEngine.Color.HSVToRGB( local_H , local_S , local_V , local_hdr );
		 
		
		return base.Execute(addl);
	}
	//---------------------
	// data handlers


	public System.Object ResultGetData()
	{
		// Boxes the colour computed by the last Execute.
		return retValue; 
	}
	public System.Single local_H;
	[GlyphDataSocket(typeof(System.Single),true,"H","local_H",false,true,false)] public GlyphDataSocket HSocket;
	public System.Single local_S;
	[GlyphDataSocket(typeof(System.Single),true,"S","local_S",false,true,false)] public GlyphDataSocket SSocket;
	public System.Single local_V;
	[GlyphDataSocket(typeof(System.Single),true,"V","local_V",false,true,false)] public GlyphDataSocket VSocket;
	public System.Boolean local_hdr;
	[GlyphDataSocket(typeof(System.Boolean),true,"hdr","local_hdr",false,true,false)] public GlyphDataSocket hdrSocket;

	public UnityEngine.Color retValue;
	[GlyphDataPlug(typeof(UnityEngine.Color),"ResultGetData",true,"Color",false,false)] public GlyphDataPlug result;

		
		public override string GetTooltip ()
		{
			return (@"Color Color.HSVToRGB(Float H, Float S, Float V, Bool hdr)

Creates an RGB colour from HSV input.

HHue [0..1].
SSaturation [0..1].
VValue [0..1].
hdrOutput HDR colours. If true, the returned colour will not be clamped to [0..1].
An opaque colour with HSV matching the input.
");
		}
	} // end GlyphOp
	
#pragma warning restore IDE1006

#endregion

} // end namespace
