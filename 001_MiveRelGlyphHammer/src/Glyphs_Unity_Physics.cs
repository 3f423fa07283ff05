/*
 * Exposes Unity physics properties and one physics query as graph nodes. Each property gets a
 * getter node, derived from GlyphNoOp, which reads the value on demand through the method named in
 * its data plug. It also gets a setter node, derived from GlyphOp, whose Execute writes the value
 * and then returns what base.Execute returns. Nodes that act on a MeshCollider or PhysicMaterial
 * first require an active target socket and throw GlyphInvalidDataException without it, while
 * nodes on the static Physics class take no target. An optional value socket falls back to a
 * public local_ field that keeps the last connected value between runs. The BoxCastAll node
 * collects its seven inputs the same way, runs the query, and keeps the hit array for its result
 * plug.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;
	using System;

	/// <summary>
	/// Setter node for MeshCollider.sharedMesh. Its value socket's attribute passes null where the
	/// other setters pass the name of their local_ field. Because local_sharedMesh also starts as
	/// null, running the node before any mesh has been connected assigns null to the collider's
	/// sharedMesh.
	/// </summary>
	[GlyphSupportsPlug(typeof(MeshCollider), typeof(Mesh))]
	[GlyphNodeAttribute("Physics/MeshCollider/SharedMesh", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="SharedMesh_Set")]
	public class GlyphMeshColliderSharedMesh : GlyphOp
   	{
		/// <summary>
		/// Overwritten from the socket on every Execute, so between runs it still refers to the
		/// last collider this node changed.
		/// </summary>
		public MeshCollider _refTarget = null;
		/// <summary>
		/// Required input: Execute throws without it, whereas the value socket below is optional.
		/// </summary>
		[GlyphDataSocket(typeof(MeshCollider),true,"MeshCollider",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		/// <summary>
		/// Holds the last mesh received. If the socket is later disconnected, later runs reassign
		/// that same mesh instead of clearing it.
		/// </summary>
		public Mesh local_sharedMesh = default(Mesh);
		[GlyphDataSocket(typeof(Mesh),true,"sharedMesh",null,false,true)]
		public GlyphDataSocket sharedMeshSocket = new GlyphDataSocket();

		/// <summary>
		/// The target is checked and fetched before the value is read, so a missing target throws
		/// before local_sharedMesh changes and leaves the collider untouched.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			// Only tests whether the socket is active. A connected socket that yields a null
			// collider passes this check and only fails at the property assignment.
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			if(sharedMeshSocket.isItemActive)
			{
				local_sharedMesh = sharedMeshSocket.GetData<Mesh>();
			}
			// Runs whether or not the value socket was active, so an unconnected socket still
			// writes whatever the field currently holds.
			_refTarget.sharedMesh = local_sharedMesh;
			// The write has already happened by this point; the caller receives whatever execution
			// plugs the base implementation returns.
			return base.Execute(addl);
		}
		/// <summary>
		/// Returns a fixed verbatim string, and the blank lines inside it are part of the returned
		/// text.
		/// </summary>
		public override String GetTooltip()
		{
		   return @"sharedMesh

The mesh object used for collision detection.

";
		}
	}
	/// <summary>
	/// Getter node for MeshCollider.skinWidth. It has no Execute override and produces its value
	/// only when skinWidth_GetData is called through its plug.
	/// </summary>
	[GlyphSupportsPlug(typeof(MeshCollider))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Physics/MeshCollider/SkinWidth", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="SkinWidth_Get")]
	public class GlyphMeshColliderSkinWidth_Get : GlyphNoOp
   	{
		/// <summary>
		/// Refreshed on each read, so it refers to the collider from the most recent call.
		/// </summary>
		public MeshCollider _refTarget = null;
		[GlyphDataSocket(typeof(MeshCollider),true,"MeshCollider",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		/// <summary>
		/// The attribute names skinWidth_GetData by string, so renaming that method means changing
		/// this argument as well.
		/// </summary>
		[GlyphDataPlug(typeof(float),"skinWidth_GetData",true,"skinWidth",false,false)]
		public GlyphDataPlug skinWidthPlug = new GlyphDataPlug();
        /// <summary>
        /// Checks and reads the target on every call, so the result is the collider's skinWidth at
        /// the moment of the call, returned as a boxed float.
        /// </summary>
        public System.Object skinWidth_GetData()
        {
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			return  _refTarget.skinWidth ;
		}
		public override String GetTooltip()
		{
		   return @"skinWidth

Used when set to inflateMesh to determine how much inflation is acceptable.

";
		}
	}
	/// <summary>
	/// Setter counterpart to the node above. It shares the same menu path string and differs in its
	/// base class and in the _Set suffix of functionSignature.
	/// </summary>
	[GlyphSupportsPlug(typeof(MeshCollider),typeof(float))]
	[GlyphNodeAttribute("Physics/MeshCollider/SkinWidth", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="SkinWidth_Set")]
	public class GlyphMeshColliderSkinWidth : GlyphOp
   	{
		public MeshCollider _refTarget = null;
		[GlyphDataSocket(typeof(MeshCollider),true,"MeshCollider",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		/// <summary>
		/// Starts at 0, so a run with skinWidth never connected writes a skin width of 0.
		/// </summary>
		public float local_skinWidth = default(float);
		/// <summary>
		/// The fourth argument refers to local_skinWidth by name, so the field and this string have
		/// to be renamed together.
		/// </summary>
		[GlyphDataSocket(typeof(float),true,"skinWidth","local_skinWidth",false,true)]
		public GlyphDataSocket skinWidthSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			// Example: if the socket supplies 0.05 once and is then disconnected, the next run
			// still writes 0.05, because the field is only replaced while the socket is active.
			if(skinWidthSocket.isItemActive)
			{
				local_skinWidth = skinWidthSocket.GetData<float>();
			}
			// The float is passed to the collider as is, with no range check in this method.
			_refTarget.skinWidth = local_skinWidth;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"skinWidth

Used when set to inflateMesh to determine how much inflation is acceptable.

";
		}
	}
	/// <summary>
	/// Getter node for PhysicMaterial.bounceCombine. The enum value is returned boxed, and the plug
	/// declares PhysicMaterialCombine as its type.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial))]
	[GlyphSupportsSocket(typeof(PhysicMaterialCombine))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/BounceCombine", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="BounceCombine_Get")]
	public class GlyphPhysicMaterialBounceCombine_Get : GlyphNoOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		[GlyphDataPlug(typeof(PhysicMaterialCombine),"bounceCombine_GetData",true,"bounceCombine",false,false)]
		public GlyphDataPlug bounceCombinePlug = new GlyphDataPlug();
        /// <summary>
        /// Same pattern as the other getters: check the target socket, fetch the material, read the
        /// property. No value is cached between calls.
        /// </summary>
        public System.Object bounceCombine_GetData()
        {
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			return  _refTarget.bounceCombine ;
		}
		public override String GetTooltip()
		{
		   return @"bounceCombine

Determines how the bounciness is combined.

";
		}
	}
	/// <summary>
	/// Setter node for PhysicMaterial.bounceCombine. It follows the same required-target,
	/// optional-value order as the MeshCollider setters.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial),typeof(PhysicMaterialCombine))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/BounceCombine", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="BounceCombine_Set")]
	public class GlyphPhysicMaterialBounceCombine : GlyphOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		/// <summary>
		/// default(PhysicMaterialCombine) is the enum's zero value, Average, and that is what an
		/// unconnected socket writes before any value arrives.
		/// </summary>
		public PhysicMaterialCombine local_bounceCombine = default(PhysicMaterialCombine);
		[GlyphDataSocket(typeof(PhysicMaterialCombine),true,"bounceCombine","local_bounceCombine",false,true)]
		public GlyphDataSocket bounceCombineSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			if(bounceCombineSocket.isItemActive)
			{
				local_bounceCombine = bounceCombineSocket.GetData<PhysicMaterialCombine>();
			}
			// The change is made on the material object itself, so every collider that references
			// this same material instance sees the new mode.
			_refTarget.bounceCombine = local_bounceCombine;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"bounceCombine

Determines how the bounciness is combined.

";
		}
	}
	/// <summary>
	/// Getter node for PhysicMaterial.bounciness, returning the material's current value as a boxed
	/// float.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/Bounciness", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="Bounciness_Get")]
	public class GlyphPhysicMaterialBounciness_Get : GlyphNoOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		[GlyphDataPlug(typeof(float),"bounciness_GetData",true,"bounciness",false,false)]
		public GlyphDataPlug bouncinessPlug = new GlyphDataPlug();
        /// <summary>
        /// Throws GlyphInvalidDataException if no material is connected, so any node reading this
        /// plug must have the target wired first.
        /// </summary>
        public System.Object bounciness_GetData()
        {
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			return  _refTarget.bounciness ;
		}
		public override String GetTooltip()
		{
		   return @"bounciness

How bouncy is the surface? A value of 0 will not bounce. A value of 1 will bounce without any loss of energy.

";
		}
	}
	/// <summary>
	/// Setter node for PhysicMaterial.bounciness.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial),typeof(float))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/Bounciness", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="Bounciness_Set")]
	public class GlyphPhysicMaterialBounciness : GlyphOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		/// <summary>
		/// Defaults to 0, so a run with the value socket never connected sets the material to no
		/// bounce.
		/// </summary>
		public float local_bounciness = default(float);
		[GlyphDataSocket(typeof(float),true,"bounciness","local_bounciness",false,true)]
		public GlyphDataSocket bouncinessSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			if(bouncinessSocket.isItemActive)
			{
				local_bounciness = bouncinessSocket.GetData<float>();
			}
			// The value is forwarded unchanged, with no clamping to the 0 to 1 range described in
			// the tooltip. For example, 1.5 reaches the material as 1.5.
			_refTarget.bounciness = local_bounciness;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"bounciness

How bouncy is the surface? A value of 0 will not bounce. A value of 1 will bounce without any loss of energy.

";
		}
	}
	/// <summary>
	/// Getter node for PhysicMaterial.dynamicFriction.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/DynamicFriction", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="DynamicFriction_Get")]
	public class GlyphPhysicMaterialDynamicFriction_Get : GlyphNoOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		[GlyphDataPlug(typeof(float),"dynamicFriction_GetData",true,"dynamicFriction",false,false)]
		public GlyphDataPlug dynamicFrictionPlug = new GlyphDataPlug();
        /// <summary>
        /// Reads the property fresh on each call; the target field is only a record of the last
        /// material read.
        /// </summary>
        public System.Object dynamicFriction_GetData()
        {
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			return  _refTarget.dynamicFriction ;
		}
		public override String GetTooltip()
		{
		   return @"dynamicFriction

The friction used when already moving.  This value has to be between 0 and 1.

";
		}
	}
	/// <summary>
	/// Setter node for PhysicMaterial.dynamicFriction.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial),typeof(float))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/DynamicFriction", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="DynamicFriction_Set")]
	public class GlyphPhysicMaterialDynamicFriction : GlyphOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		/// <summary>
		/// Starts at 0, which with no connection makes the material frictionless while it moves.
		/// </summary>
		public float local_dynamicFriction = default(float);
		[GlyphDataSocket(typeof(float),true,"dynamicFriction","local_dynamicFriction",false,true)]
		public GlyphDataSocket dynamicFrictionSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			if(dynamicFrictionSocket.isItemActive)
			{
				local_dynamicFriction = dynamicFrictionSocket.GetData<float>();
			}
			// Passed through without a range check, so a value outside 0 to 1 reaches the material
			// unchanged.
			_refTarget.dynamicFriction = local_dynamicFriction;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"dynamicFriction

The friction used when already moving.  This value has to be between 0 and 1.

";
		}
	}
	/// <summary>
	/// Getter node for PhysicMaterial.frictionCombine, returning the enum boxed as System.Object.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial))]
	[GlyphSupportsSocket(typeof(PhysicMaterialCombine))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/FrictionCombine", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="FrictionCombine_Get")]
	public class GlyphPhysicMaterialFrictionCombine_Get : GlyphNoOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		[GlyphDataPlug(typeof(PhysicMaterialCombine),"frictionCombine_GetData",true,"frictionCombine",false,false)]
		public GlyphDataPlug frictionCombinePlug = new GlyphDataPlug();
        /// <summary>
        /// Identical in flow to the bounceCombine getter but reads frictionCombine, so the two can
        /// be wired to the same material independently.
        /// </summary>
        public System.Object frictionCombine_GetData()
        {
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			return  _refTarget.frictionCombine ;
		}
		public override String GetTooltip()
		{
		   return @"frictionCombine

Determines how the friction is combined.

";
		}
	}
	/// <summary>
	/// Setter node for PhysicMaterial.frictionCombine.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial),typeof(PhysicMaterialCombine))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/FrictionCombine", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="FrictionCombine_Set")]
	public class GlyphPhysicMaterialFrictionCombine : GlyphOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		/// <summary>
		/// An unconnected socket writes Average, the enum's zero value, until a value is received.
		/// </summary>
		public PhysicMaterialCombine local_frictionCombine = default(PhysicMaterialCombine);
		[GlyphDataSocket(typeof(PhysicMaterialCombine),true,"frictionCombine","local_frictionCombine",false,true)]
		public GlyphDataSocket frictionCombineSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			if(frictionCombineSocket.isItemActive)
			{
				local_frictionCombine = frictionCombineSocket.GetData<PhysicMaterialCombine>();
			}
			// Like bounceCombine, this affects every collider that uses the same material
			// instance.
			_refTarget.frictionCombine = local_frictionCombine;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"frictionCombine

Determines how the friction is combined.

";
		}
	}
	/// <summary>
	/// Getter node for PhysicMaterial.staticFriction.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/StaticFriction", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="StaticFriction_Get")]
	public class GlyphPhysicMaterialStaticFriction_Get : GlyphNoOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		[GlyphDataPlug(typeof(float),"staticFriction_GetData",true,"staticFriction",false,false)]
		public GlyphDataPlug staticFrictionPlug = new GlyphDataPlug();
        /// <summary>
        /// Throws before any read if the material socket is inactive, so there is no fallback
        /// material.
        /// </summary>
        public System.Object staticFriction_GetData()
        {
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			return  _refTarget.staticFriction ;
		}
		public override String GetTooltip()
		{
		   return @"staticFriction

The friction coefficient used when an object is lying on a surface.

";
		}
	}
	/// <summary>
	/// Setter node for PhysicMaterial.staticFriction.
	/// </summary>
	[GlyphSupportsPlug(typeof(PhysicMaterial),typeof(float))]
	[GlyphNodeAttribute("Physics/PhysicMaterial/StaticFriction", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="StaticFriction_Set")]
	public class GlyphPhysicMaterialStaticFriction : GlyphOp
   	{
		public PhysicMaterial _refTarget = null;
		[GlyphDataSocket(typeof(PhysicMaterial),true,"PhysicMaterial",null,false,true,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket = new GlyphDataSocket();
		/// <summary>
		/// Defaults to 0, so a first run without a connection removes the static friction from the
		/// material.
		/// </summary>
		public float local_staticFriction = default(float);
		[GlyphDataSocket(typeof(float),true,"staticFriction","local_staticFriction",false,true)]
		public GlyphDataSocket staticFrictionSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<PhysicMaterial>();
			if(staticFrictionSocket.isItemActive)
			{
				local_staticFriction = staticFrictionSocket.GetData<float>();
			}
			// Written after the dynamicFriction-style checks, in the same order: target first,
			// then value, then assignment.
			_refTarget.staticFriction = local_staticFriction;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"staticFriction

The friction coefficient used when an object is lying on a surface.

";
		}
	}
	/// <summary>
	/// Getter for the Physics.AllLayers constant. It has no target socket because the value belongs
	/// to the static Physics class.
	/// </summary>
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("Physics/Physics/AllLayers", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="AllLayers_Get")]
	public class GlyphPhysicsAllLayers_Get : GlyphNoOp
   	{
		[GlyphDataPlug(typeof(int),"AllLayers_GetData",true,"AllLayers",false,false)]
		public GlyphDataPlug AllLayersPlug = new GlyphDataPlug();
        public System.Object AllLayers_GetData()
        {
			// Physics.AllLayers is an int mask with every bit set, so it selects all 32 layers and
			// can feed the BoxCastAll layermask socket below.
			return Physics.AllLayers;
		}
		public override String GetTooltip()
		{
		   return @"AllLayers

Layer mask constant to select all layers.

";
		}
	}
	/// <summary>
	/// Getter for the global Physics.autoSimulation flag; no target is involved.
	/// </summary>
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("Physics/Physics/AutoSimulation", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="AutoSimulation_Get")]
	public class GlyphPhysicsAutoSimulation_Get : GlyphNoOp
   	{
		[GlyphDataPlug(typeof(bool),"autoSimulation_GetData",true,"autoSimulation",false,false)]
		public GlyphDataPlug autoSimulationPlug = new GlyphDataPlug();
        public System.Object autoSimulation_GetData()
        {
			// Reads the static setting on each call, so it reflects changes made by the setter
			// node in the same graph.
			return Physics.autoSimulation;
		}
		public override String GetTooltip()
		{
		   return @"autoSimulation

Sets whether the physics should be simulated automatically or not.

";
		}
	}
	/// <summary>
	/// Setter for the static Physics.autoSimulation flag. The setting applies to the physics scene
	/// as a whole, not to one object, and stays in effect after this node finishes.
	/// </summary>
	[GlyphSupportsPlug(typeof(bool))]
	[GlyphNodeAttribute("Physics/Physics/AutoSimulation", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="AutoSimulation_Set")]
	public class GlyphPhysicsAutoSimulation : GlyphOp
   	{
		/// <summary>
		/// False by default, so running the node with its socket never connected turns automatic
		/// simulation off.
		/// </summary>
		public bool local_autoSimulation = default(bool);
		[GlyphDataSocket(typeof(bool),true,"autoSimulation","local_autoSimulation",false,true)]
		public GlyphDataSocket autoSimulationSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(autoSimulationSocket.isItemActive)
			{
				local_autoSimulation = autoSimulationSocket.GetData<bool>();
			}
			// The assignment happens on every run, connected or not, so this node always writes a
			// value.
			Physics.autoSimulation = local_autoSimulation;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"autoSimulation

Sets whether the physics should be simulated automatically or not.

";
		}
	}
	/// <summary>
	/// Getter for the global Physics.autoSyncTransforms flag.
	/// </summary>
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("Physics/Physics/AutoSyncTransforms", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="AutoSyncTransforms_Get")]
	public class GlyphPhysicsAutoSyncTransforms_Get : GlyphNoOp
   	{
		[GlyphDataPlug(typeof(bool),"autoSyncTransforms_GetData",true,"autoSyncTransforms",false,false)]
		public GlyphDataPlug autoSyncTransformsPlug = new GlyphDataPlug();
        public System.Object autoSyncTransforms_GetData()
        {
			// Returns the current static value, boxed as System.Object.
			return Physics.autoSyncTransforms;
		}
		public override String GetTooltip()
		{
		   return @"autoSyncTransforms

Whether or not to automatically sync transform changes with the physics system whenever a Transform component changes.

";
		}
	}
	/// <summary>
	/// Setter for the static Physics.autoSyncTransforms flag, with the same global effect as the
	/// autoSimulation setter.
	/// </summary>
	[GlyphSupportsPlug(typeof(bool))]
	[GlyphNodeAttribute("Physics/Physics/AutoSyncTransforms", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="AutoSyncTransforms_Set")]
	public class GlyphPhysicsAutoSyncTransforms : GlyphOp
   	{
		/// <summary>
		/// False by default, so an unconnected first run switches automatic transform syncing off.
		/// </summary>
		public bool local_autoSyncTransforms = default(bool);
		[GlyphDataSocket(typeof(bool),true,"autoSyncTransforms","local_autoSyncTransforms",false,true)]
		public GlyphDataSocket autoSyncTransformsSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(autoSyncTransformsSocket.isItemActive)
			{
				local_autoSyncTransforms = autoSyncTransformsSocket.GetData<bool>();
			}
			// Written unconditionally, which means the retained field value is reapplied even when
			// nothing is connected.
			Physics.autoSyncTransforms = local_autoSyncTransforms;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"autoSyncTransforms

Whether or not to automatically sync transform changes with the physics system whenever a Transform component changes.

";
		}
	}
	/// <summary>
	/// Getter for the global Physics.bounceThreshold value.
	/// </summary>
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Physics/Physics/BounceThreshold", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="BounceThreshold_Get")]
	public class GlyphPhysicsBounceThreshold_Get : GlyphNoOp
   	{
		[GlyphDataPlug(typeof(float),"bounceThreshold_GetData",true,"bounceThreshold",false,false)]
		public GlyphDataPlug bounceThresholdPlug = new GlyphDataPlug();
        public System.Object bounceThreshold_GetData()
        {
			// Returns the current static threshold as a boxed float.
			return Physics.bounceThreshold;
		}
		public override String GetTooltip()
		{
		   return @"bounceThreshold

Two colliding objects with a relative velocity below this will not bounce (default 2). Must be positive.

";
		}
	}
	/// <summary>
	/// Setter for the static Physics.bounceThreshold.
	/// </summary>
	[GlyphSupportsPlug(typeof(float))]
	[GlyphNodeAttribute("Physics/Physics/BounceThreshold", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="BounceThreshold_Set")]
	public class GlyphPhysicsBounceThreshold : GlyphOp
   	{
		/// <summary>
		/// Starts at 0, so a first run with no connection passes 0 to Physics.bounceThreshold.
		/// </summary>
		public float local_bounceThreshold = default(float);
		[GlyphDataSocket(typeof(float),true,"bounceThreshold","local_bounceThreshold",false,true)]
		public GlyphDataSocket bounceThresholdSocket = new GlyphDataSocket();

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(bounceThresholdSocket.isItemActive)
			{
				local_bounceThreshold = bounceThresholdSocket.GetData<float>();
			}
			// The value is forwarded without a sign check, so the tooltip's positive requirement
			// is not applied in this method.
			Physics.bounceThreshold = local_bounceThreshold;
			return base.Execute(addl);
		}
		public override String GetTooltip()
		{
		   return @"bounceThreshold

Two colliding objects with a relative velocity below this will not bounce (default 2). Must be positive.

";
		}
	}
	/// <summary>
	/// Query node wrapping Physics.BoxCastAll. Unlike the property setters, it has no target socket
	/// and writes no object; it stores its output in retValue for its data plug.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector3),typeof(Vector3),typeof(Vector3),typeof(Quaternion),typeof(float),typeof(int),typeof(QueryTriggerInteraction))]
	[GlyphSupportsSocket(typeof(RaycastHit))]
	[GlyphNodeAttribute("Physics/Physics/BoxCastAll", 100, 100,0.0f,8.0f,0.0f,20.0f,0.0f,false,false,false,true,null,functionSignature="BoxCastAll (center, halfExtents, direction, orientation, maxDistance, layermask, queryTriggerInteraction)")]
	public class GlyphPhysicsBoxCastAll : GlyphOp
   	{
		/// <summary>
		/// Each input pairs a public local_ field with a socket whose attribute names that field,
		/// following the same pattern as the setters above.
		/// </summary>
		public Vector3 local_center = default(Vector3);
		[GlyphDataSocket(typeof(Vector3),true,"center","local_center",false,true)]
		public GlyphDataSocket centerSocket = new GlyphDataSocket();
		public Vector3 local_halfExtents = default(Vector3);
		[GlyphDataSocket(typeof(Vector3),true,"halfExtents","local_halfExtents",false,true)]
		public GlyphDataSocket halfExtentsSocket = new GlyphDataSocket();
		public Vector3 local_direction = default(Vector3);
		[GlyphDataSocket(typeof(Vector3),true,"direction","local_direction",false,true)]
		public GlyphDataSocket directionSocket = new GlyphDataSocket();
		/// <summary>
		/// Initialised to identity because default(Quaternion) is all zeros, which is not a unit
		/// rotation.
		/// </summary>
		public Quaternion local_orientation = Quaternion.identity;
		[GlyphDataSocket(typeof(Quaternion),true,"orientation","local_orientation",false,true)]
		public GlyphDataSocket orientationSocket = new GlyphDataSocket();
		public float local_maxDistance = default(float);
		[GlyphDataSocket(typeof(float),true,"maxDistance","local_maxDistance",false,true)]
		public GlyphDataSocket maxDistanceSocket = new GlyphDataSocket();
		/// <summary>
		/// A mask of 1 has only bit 0 set, so until a mask is connected the cast only reports
		/// colliders on layer 0. Feeding in Physics.AllLayers from the node above selects every
		/// layer instead.
		/// </summary>
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int),true,"layermask","local_layerMask",false,true)]
		public GlyphDataSocket layermaskSocket = new GlyphDataSocket();
		/// <summary>
		/// The default is the enum's zero value, UseGlobal, which defers to the global
		/// queriesHitTriggers setting.
		/// </summary>
		public QueryTriggerInteraction local_queryTriggerInteraction = default(QueryTriggerInteraction);
		[GlyphDataSocket(typeof(QueryTriggerInteraction),true,"queryTriggerInteraction","local_queryTriggerInteraction",false,true)]
		public GlyphDataSocket queryTriggerInteractionSocket = new GlyphDataSocket();
		/// <summary>
		/// Null until the first Execute. Each run replaces it with a new hit array instead of
		/// adding to the old one.
		/// </summary>
		public RaycastHit[] retValue = default(RaycastHit[]);
		/// <summary>
		/// The plug reaches its data through ResultGetData, named here by string.
		/// </summary>
		[GlyphDataPlug(typeof(RaycastHit[]),"ResultGetData",true,"RaycastHit",true,false)]
		public GlyphDataPlug result = new GlyphDataPlug();

		/// <summary>
		/// All seven sockets are read before the cast runs, so the query uses one consistent set of
		/// arguments for this run.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(centerSocket.isItemActive)
			{
				local_center = centerSocket.GetData<Vector3>();
			}
			if(halfExtentsSocket.isItemActive)
			{
				local_halfExtents = halfExtentsSocket.GetData<Vector3>();
			}
			if(directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<Vector3>();
			}
			if(orientationSocket.isItemActive)
			{
				local_orientation = orientationSocket.GetData<Quaternion>();
			}
			if(maxDistanceSocket.isItemActive)
			{
				local_maxDistance = maxDistanceSocket.GetData<float>();
			}
			if(layermaskSocket.isItemActive)
			{
				local_layerMask = layermaskSocket.GetData<int>();
			}
			if(queryTriggerInteractionSocket.isItemActive)
			{
				local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
			}
			// Every argument comes from its local field, so an unconnected socket uses the last
			// value it received on an earlier run of this node, or the field's initial value if it
			// has never been connected. With default values the box has zero half extents, the
			// direction is the zero vector, the orientation is identity, and maxDistance is 0.
			retValue = Physics.BoxCastAll(local_center, local_halfExtents, local_direction, local_orientation, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
			return base.Execute(addl);
		}
        /// <summary>
        /// Returns the array from the most recent Execute without rerunning the cast. A read before
        /// the first run gets null, and later reads see the same hits until the node executes
        /// again.
        /// </summary>
        public System.Object ResultGetData()
        {
			return retValue;
		}
		/// <summary>
		/// The signature line in the text mirrors the seven socket names, so it needs updating
		/// whenever an input is added or renamed.
		/// </summary>
		public override String GetTooltip()
		{
		   return @"RaycastHit[] Physics.BoxCastAll(Vector3 center, Vector3 halfExtents, Vector3 direction, Quaternion orientation, Float maxDistance, Int layermask, QueryTriggerInteraction queryTriggerInteraction)

Like Physics.BoxCast, but returns all hits.

centerCenter of the box.
halfExtentsHalf the size of the box in each dimension.
directionThe direction in which to cast the box.
orientationRotation of the box.
maxDistanceThe max length of the cast.
layermaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
All colliders that were hit.
";
		}
	}
}
