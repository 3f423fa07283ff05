/*
 * Exposes single properties of Unity 2D physics components as graph nodes, each property getting a
 * read node, a write node, or both. A read node declares a data plug that names a method; that
 * method takes the target component from its required socket and returns the property value boxed
 * as object. A write node works in Execute: it resolves the target, takes the new value from its
 * value socket when that socket is active or else from a public local field, assigns the property,
 * then returns the base Execute result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer{

	 /// <summary>
	 /// Write node for angularDrag. It reads its inputs only when Execute runs, so the value it
	 /// writes is whatever is available at that moment.
	 /// </summary>
	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D), typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/AngularDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "AngularDrag_Set")]
	public class GlyphBuoyancyEffector2DAngularDrag : GlyphOp
	{
		// Holds the component resolved by the most recent Execute; each run overwrites it, so
		// between runs it still points at the last target written to.
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Fallback value for the write. It is replaced only when angularDragSocket is active and
		// otherwise keeps its earlier value, which is zero until a socket value has been read.
		public float local_angularDrag = default(float);
		//"angularDrag"
		//"angularDrag"
		[GlyphDataSocket(typeof(Single), required = true, label = "angularDrag", localDataFieldName = "local_angularDrag")]public GlyphDataSocket angularDragSocket;

		// The steps run in a fixed order. The target is checked and resolved first, then the value
		// is chosen, then the property is written, and control goes to the base class only after
		// the write has happened.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// Throwing here, before any read of the value socket, means an unconnected target
			// leaves both the component and local_angularDrag unchanged.
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// Example: one run with the socket active and giving 2 stores 2 here and writes 2. A
			// later run with the socket inactive skips this branch and writes 2 again.
			if(angularDragSocket.isItemActive){local_angularDrag = (float)angularDragSocket.GetData<float>();}
			// The assignment always happens once the target is resolved, even when the value
			// socket is inactive, so an inactive socket writes the stored fallback and does not
			// leave the property as it was.
			_refTarget.angularDrag = local_angularDrag;
			// The base result is returned unchanged, so this node adds no execution plugs of its
			// own after the write.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			// The tooltip is built as property name, a blank line, a one-sentence description,
			// then a trailing blank line, with Windows-style CRLF line breaks throughout.
			return "angularDrag\r\n\r\nA force applied to slow angular movement of any Collider2D in contact with the effector.\r\n\r\n";
		}
	}

	 /// <summary>
	 /// Read node for density. It has no Execute override; the value is produced only when the
	 /// plug's named method is called.
	 /// </summary>
	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/Density", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "Density_Get")]
	public class GlyphBuoyancyEffector2DDensity_Get : GlyphNoOp
	{
		// Set on each call to density_GetData and not read anywhere else in this class; it keeps
		// the last component queried.
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"density"
		//"density"
		[GlyphDataPlug(typeof(Single), "density_GetData", label = "density")]public GlyphDataPlug densityPlug;
		// The plug attribute above refers to this method by the string density_GetData, so the two
		// names must be kept identical when either is renamed.
		public object density_GetData()
		{
			// An inactive target socket throws here instead of returning a value, so a consumer of
			// this plug gets the exception and no float.
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// The float is boxed into an object on return, and each call reads the component
			// afresh, so two calls can return different values if something writes density in
			// between.
			return _refTarget.density;
		}

		public override string GetTooltip()
		{
			return "density\r\n\r\nThe density of the fluid used to calculate the buoyancy forces.\r\n\r\n";
		}
	}

	 /// <summary>
	 /// Write node for density. It shares its menu path with the read node above, and the two
	 /// differ in functionSignature, base class and supported types.
	 /// </summary>
	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D), typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/Density", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "Density_Set")]
	public class GlyphBuoyancyEffector2DDensity : GlyphOp
	{
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Example: density comes from the socket as 1.5 in one run, and in the next run the socket
		// is inactive, so 1.5 is written again. With no socket value ever read, 0 is written.
		public float local_density = default(float);
		//"density"
		//"density"
		[GlyphDataSocket(typeof(Single), required = true, label = "density", localDataFieldName = "local_density")]public GlyphDataSocket densitySocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// The value socket is read only after the target check passes, so a failing target
			// never updates this stored value.
			if(densitySocket.isItemActive){local_density = (float)densitySocket.GetData<float>();}
			_refTarget.density = local_density;
			// Returned after the write, so anything the base result leads to sees the new density.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "density\r\n\r\nThe density of the fluid used to calculate the buoyancy forces.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/FlowAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "FlowAngle_Get")]
	public class GlyphBuoyancyEffector2DFlowAngle_Get : GlyphNoOp
	{
		// Cache of the last component queried by flowAngle_GetData; each call overwrites it.
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"flowAngle"
		//"flowAngle"
		[GlyphDataPlug(typeof(Single), "flowAngle_GetData", label = "flowAngle")]public GlyphDataPlug flowAnglePlug;
		// Pulls both the target and the property on demand. The float is returned as stored on the
		// component, with no conversion or clamping here.
		public object flowAngle_GetData()
		{
			// This check runs on every pull, so a target socket that goes inactive between pulls
			// makes later pulls throw.
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			return _refTarget.flowAngle;
		}

		public override string GetTooltip()
		{
			return "flowAngle\r\n\r\nThe angle of the force used to similate fluid flow.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D), typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/FlowAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "FlowAngle_Set")]
	public class GlyphBuoyancyEffector2DFlowAngle : GlyphOp
	{
		// Written by every successful Execute; a failed target check leaves the earlier reference
		// in place.
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Starts at zero, so a first Execute with an inactive flowAngle socket sets flowAngle to
		// 0.
		public float local_flowAngle = default(float);
		//"flowAngle"
		//"flowAngle"
		[GlyphDataSocket(typeof(Single), required = true, label = "flowAngle", localDataFieldName = "local_flowAngle")]public GlyphDataSocket flowAngleSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// The explicit cast applies to the result of the typed GetData call, and its outcome
			// is stored before the assignment below so that the field always matches the value
			// last written.
			if(flowAngleSocket.isItemActive){local_flowAngle = (float)flowAngleSocket.GetData<float>();}
			// This class does no range or sign checking; whatever float was chosen above goes
			// straight to the component.
			_refTarget.flowAngle = local_flowAngle;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "flowAngle\r\n\r\nThe angle of the force used to similate fluid flow.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/FlowMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "FlowMagnitude_Get")]
	public class GlyphBuoyancyEffector2DFlowMagnitude_Get : GlyphNoOp
	{
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"flowMagnitude"
		//"flowMagnitude"
		[GlyphDataPlug(typeof(Single), "flowMagnitude_GetData", label = "flowMagnitude")]public GlyphDataPlug flowMagnitudePlug;
		// Named by the plug attribute's string. Apart from the property it reads, it follows the
		// same check, resolve and return steps as the other read methods.
		public object flowMagnitude_GetData()
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// Returned boxed; callers receive object and must unbox it as float.
			return _refTarget.flowMagnitude;
		}

		public override string GetTooltip()
		{
			return "flowMagnitude\r\n\r\nThe magnitude of the force used to similate fluid flow.\r\n\r\n";
		}
	}



	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D), typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/FlowMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "FlowMagnitude_Set")]
	public class GlyphBuoyancyEffector2DFlowMagnitude : GlyphOp
	{
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Fallback for flowMagnitude. Its zero default means an unconnected value socket writes 0
		// on the first run.
		public float local_flowMagnitude = default(float);
		//"flowMagnitude"
		//"flowMagnitude"
		[GlyphDataSocket(typeof(Single), required = true, label = "flowMagnitude", localDataFieldName = "local_flowMagnitude")]public GlyphDataSocket flowMagnitudeSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// When the socket is active, its value replaces the stored one before the write, so
			// the field and the component property hold the same number after the run.
			if(flowMagnitudeSocket.isItemActive){local_flowMagnitude = (float)flowMagnitudeSocket.GetData<float>();}
			_refTarget.flowMagnitude = local_flowMagnitude;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "flowMagnitude\r\n\r\nThe magnitude of the force used to similate fluid flow.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/FlowVariation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "FlowVariation_Get")]
	public class GlyphBuoyancyEffector2DFlowVariation_Get : GlyphNoOp
	{
		// Last component read through flowVariation_GetData; not used by any other member here.
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"flowVariation"
		//"flowVariation"
		[GlyphDataPlug(typeof(Single), "flowVariation_GetData", label = "flowVariation")]public GlyphDataPlug flowVariationPlug;
		// Reads flowVariation from the resolved component and returns it boxed; the component is
		// not modified.
		public object flowVariation_GetData()
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			return _refTarget.flowVariation;
		}

		public override string GetTooltip()
		{
			return "flowVariation\r\n\r\nThe random variation of the force used to similate fluid flow.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D), typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/FlowVariation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "FlowVariation_Set")]
	public class GlyphBuoyancyEffector2DFlowVariation : GlyphOp
	{
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Kept between runs. Example: 0.3 read from the socket in one run is still written as 0.3
		// by a later run whose socket is inactive.
		public float local_flowVariation = default(float);
		//"flowVariation"
		//"flowVariation"
		[GlyphDataSocket(typeof(Single), required = true, label = "flowVariation", localDataFieldName = "local_flowVariation")]public GlyphDataSocket flowVariationSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// Skipping this branch does not skip the write that follows; only the source of the
			// value changes.
			if(flowVariationSocket.isItemActive){local_flowVariation = (float)flowVariationSocket.GetData<float>();}
			_refTarget.flowVariation = local_flowVariation;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "flowVariation\r\n\r\nThe random variation of the force used to similate fluid flow.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/LinearDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "LinearDrag_Get")]
	public class GlyphBuoyancyEffector2DLinearDrag_Get : GlyphNoOp
	{
		// Updated on each pull through linearDragPlug.
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"linearDrag"
		//"linearDrag"
		[GlyphDataPlug(typeof(Single), "linearDrag_GetData", label = "linearDrag")]public GlyphDataPlug linearDragPlug;
		// Same steps as the other read methods; the result is the component's linearDrag at the
		// moment of the call.
		public object linearDrag_GetData()
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			return _refTarget.linearDrag;
		}

		public override string GetTooltip()
		{
			return "linearDrag\r\n\r\nA force applied to slow linear movement of any Collider2D in contact with the effector.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D), typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/LinearDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "LinearDrag_Set")]
	public class GlyphBuoyancyEffector2DLinearDrag : GlyphOp
	{
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Fallback for linearDrag, zero until a socket value has been read.
		public float local_linearDrag = default(float);
		//"linearDrag"
		//"linearDrag"
		[GlyphDataSocket(typeof(Single), required = true, label = "linearDrag", localDataFieldName = "local_linearDrag")]public GlyphDataSocket linearDragSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// Ordering matters: reading the socket after the target check means an invalid target
			// cannot change this field.
			if(linearDragSocket.isItemActive){local_linearDrag = (float)linearDragSocket.GetData<float>();}
			// The property is set even when the value came from the fallback, so an unconnected
			// value socket resets linearDrag to the stored number.
			_refTarget.linearDrag = local_linearDrag;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "linearDrag\r\n\r\nA force applied to slow linear movement of any Collider2D in contact with the effector.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/SurfaceLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SurfaceLevel_Get")]
	public class GlyphBuoyancyEffector2DSurfaceLevel_Get : GlyphNoOp
	{
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"surfaceLevel"
		//"surfaceLevel"
		[GlyphDataPlug(typeof(Single), "surfaceLevel_GetData", label = "surfaceLevel")]public GlyphDataPlug surfaceLevelPlug;
		// Returns the component's surfaceLevel as a boxed float; an inactive target socket throws
		// instead.
		public object surfaceLevel_GetData()
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			return _refTarget.surfaceLevel;
		}

		public override string GetTooltip()
		{
			return "surfaceLevel\r\n\r\nDefines an arbitrary horizontal line that represents the fluid surface level.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(BuoyancyEffector2D), typeof(Single)})]
	[GlyphNode("Physics/BuoyancyEffector2D/SurfaceLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SurfaceLevel_Set")]
	public class GlyphBuoyancyEffector2DSurfaceLevel : GlyphOp
	{
		public BuoyancyEffector2D _refTarget = null;
		//"The BuoyancyEffector2D instance to access."
		[GlyphDataSocket(typeof(BuoyancyEffector2D), required = true, label = "BuoyancyEffector2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Example: with the value socket never active, each Execute writes 0 to surfaceLevel.
		public float local_surfaceLevel = default(float);
		//"surfaceLevel"
		//"surfaceLevel"
		[GlyphDataSocket(typeof(Single), required = true, label = "surfaceLevel", localDataFieldName = "local_surfaceLevel")]public GlyphDataSocket surfaceLevelSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (BuoyancyEffector2D)_refTargetSocket.GetData<BuoyancyEffector2D>();
			
			// A value from the socket is kept here and used as the fallback by later runs.
			if(surfaceLevelSocket.isItemActive){local_surfaceLevel = (float)surfaceLevelSocket.GetData<float>();}
			// Written after the target is resolved, so the write goes to the component fetched in
			// this same run.
			_refTarget.surfaceLevel = local_surfaceLevel;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "surfaceLevel\r\n\r\nDefines an arbitrary horizontal line that represents the fluid surface level.\r\n\r\n";
		}
	}



	 /// <summary>
	 /// Read node for a capsule collider's direction. Its plug type is the CapsuleDirection2D enum,
	 /// not a float.
	 /// </summary>
	 [GlyphSupportsPlug( new System.Type[] {typeof(CapsuleCollider2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(CapsuleDirection2D)})]
	[GlyphNode("Physics/CapsuleCollider2D/Direction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "Direction_Get")]
	public class GlyphCapsuleCollider2DDirection_Get : GlyphNoOp
	{
		public CapsuleCollider2D _refTarget = null;
		//"The CapsuleCollider2D instance to access."
		[GlyphDataSocket(typeof(CapsuleCollider2D), required = true, label = "CapsuleCollider2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"direction"
		//"direction"
		[GlyphDataPlug(typeof(CapsuleDirection2D), "direction_GetData", label = "direction")]public GlyphDataPlug directionPlug;
		// Returns the enum value boxed as object; callers unbox it as CapsuleDirection2D.
		public object direction_GetData()
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (CapsuleCollider2D)_refTargetSocket.GetData<CapsuleCollider2D>();
			
			return _refTarget.direction;
		}

		public override string GetTooltip()
		{
			return "direction\r\n\r\nThe direction that the capsule sides can extend.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(CapsuleCollider2D), typeof(CapsuleDirection2D)})]
	[GlyphNode("Physics/CapsuleCollider2D/Direction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "Direction_Set")]
	public class GlyphCapsuleCollider2DDirection : GlyphOp
	{
		public CapsuleCollider2D _refTarget = null;
		//"The CapsuleCollider2D instance to access."
		[GlyphDataSocket(typeof(CapsuleCollider2D), required = true, label = "CapsuleCollider2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// default(CapsuleDirection2D) is the enum member whose numeric value is zero, and that
		// member is written when no socket value has been read.
		public CapsuleDirection2D local_direction = default(CapsuleDirection2D);
		//"direction"
		//"direction"
		[GlyphDataSocket(typeof(CapsuleDirection2D), required = true, label = "direction", localDataFieldName = "local_direction")]public GlyphDataSocket directionSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (CapsuleCollider2D)_refTargetSocket.GetData<CapsuleCollider2D>();
			
			// The typed GetData call is given the enum type, so the socket must supply a
			// CapsuleDirection2D for the cast to succeed.
			if(directionSocket.isItemActive){local_direction = (CapsuleDirection2D)directionSocket.GetData<CapsuleDirection2D>();}
			// The enum is assigned directly; no check here that the value is a defined member of
			// CapsuleDirection2D.
			_refTarget.direction = local_direction;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "direction\r\n\r\nThe direction that the capsule sides can extend.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(CapsuleCollider2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Vector2)})]
	[GlyphNode("Physics/CapsuleCollider2D/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "Size_Get")]
	public class GlyphCapsuleCollider2DSize_Get : GlyphNoOp
	{
		public CapsuleCollider2D _refTarget = null;
		//"The CapsuleCollider2D instance to access."
		[GlyphDataSocket(typeof(CapsuleCollider2D), required = true, label = "CapsuleCollider2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"size"
		//"size"
		[GlyphDataPlug(typeof(Vector2), "size_GetData", label = "size")]public GlyphDataPlug sizePlug;
		// Vector2 is a struct, so the value returned is a boxed copy; changing it downstream does
		// not resize the collider.
		public object size_GetData()
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (CapsuleCollider2D)_refTargetSocket.GetData<CapsuleCollider2D>();
			
			return _refTarget.size;
		}

		public override string GetTooltip()
		{
			return "size\r\n\r\nThe width and height of the capsule area.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(CapsuleCollider2D), typeof(Vector2)})]
	[GlyphNode("Physics/CapsuleCollider2D/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "Size_Set")]
	public class GlyphCapsuleCollider2DSize : GlyphOp
	{
		public CapsuleCollider2D _refTarget = null;
		//"The CapsuleCollider2D instance to access."
		[GlyphDataSocket(typeof(CapsuleCollider2D), required = true, label = "CapsuleCollider2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Starts as (0, 0). A first Execute with an inactive size socket therefore sets the
		// capsule size to (0, 0).
		public Vector2 local_size = default(Vector2);
		//"size"
		//"size"
		[GlyphDataSocket(typeof(Vector2), required = true, label = "size", localDataFieldName = "local_size")]public GlyphDataSocket sizeSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (CapsuleCollider2D)_refTargetSocket.GetData<CapsuleCollider2D>();
			
			// The Vector2 read from the socket is copied into this field, and later runs with an
			// inactive socket reuse it.
			if(sizeSocket.isItemActive){local_size = (Vector2)sizeSocket.GetData<Vector2>();}
			// Both components are written together; there is no way here to change only width or
			// only height.
			_refTarget.size = local_size;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "size\r\n\r\nThe width and height of the capsule area.\r\n\r\n";
		}
	}



	 [GlyphSupportsPlug( new System.Type[] {typeof(CircleCollider2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Single)})]
	[GlyphNode("Physics/CircleCollider2D/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "Radius_Get")]
	public class GlyphCircleCollider2DRadius_Get : GlyphNoOp
	{
		public CircleCollider2D _refTarget = null;
		//"The CircleCollider2D instance to access."
		[GlyphDataSocket(typeof(CircleCollider2D), required = true, label = "CircleCollider2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"radius"
		//"radius"
		[GlyphDataPlug(typeof(Single), "radius_GetData", label = "radius")]public GlyphDataPlug radiusPlug;
		// Returns the circle radius as a boxed float for whatever consumes radiusPlug.
		public object radius_GetData()
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (CircleCollider2D)_refTargetSocket.GetData<CircleCollider2D>();
			
			return _refTarget.radius;
		}

		public override string GetTooltip()
		{
			return "radius\r\n\r\nRadius of the circle.\r\n\r\n";
		}
	}

	 [GlyphSupportsPlug( new System.Type[] {typeof(CircleCollider2D), typeof(Single)})]
	[GlyphNode("Physics/CircleCollider2D/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "Radius_Set")]
	public class GlyphCircleCollider2DRadius : GlyphOp
	{
		public CircleCollider2D _refTarget = null;
		//"The CircleCollider2D instance to access."
		[GlyphDataSocket(typeof(CircleCollider2D), required = true, label = "CircleCollider2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;

		// Fallback radius, zero by default, so an unconnected value socket writes a radius of 0 on
		// the first run.
		public float local_radius = default(float);
		//"radius"
		//"radius"
		[GlyphDataSocket(typeof(Single), required = true, label = "radius", localDataFieldName = "local_radius")]public GlyphDataSocket radiusSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = (CircleCollider2D)_refTargetSocket.GetData<CircleCollider2D>();
			
			// Only an active socket updates this field; otherwise the previous radius is written
			// again.
			if(radiusSocket.isItemActive){local_radius = (float)radiusSocket.GetData<float>();}
			// No lower bound is applied in this class; the chosen float is assigned to the
			// collider as it is.
			_refTarget.radius = local_radius;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "radius\r\n\r\nRadius of the circle.\r\n\r\n";
		}
	}



	 /// <summary>
	 /// Read-only node: no write node for attachedRigidbody appears alongside it.
	 /// </summary>
	 [GlyphSupportsPlug( new System.Type[] {typeof(Collider2D)})]
	 [GlyphSupportsSocket( new System.Type[] {typeof(Rigidbody2D)})]
	[GlyphNode("Physics/Collider2D/AttachedRigidbody", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "AttachedRigidbody_Get")]
	public class GlyphCollider2DAttachedRigidbody_Get : GlyphNoOp
	{
		// Typed as the base Collider2D, so the socket can supply any 2D collider type.
		public Collider2D _refTarget = null;
		//"The Collider2D instance to access."
		[GlyphDataSocket(typeof(Collider2D), required = true, label = "Collider2D", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		//"attachedRigidbody"
		//"attachedRigidbody"
		[GlyphDataPlug(typeof(Rigidbody2D), "attachedRigidbody_GetData", label = "attachedRigidbody")]public GlyphDataPlug attachedRigidbodyPlug;
		// When the collider has no attached Rigidbody2D, Unity returns null, and that null is
		// passed on through the plug.
		public object attachedRigidbody_GetData()
		{
			if(!_refTargetSocket.isItemActive){throw new GlyphInvalidDataException(_refTargetSocket);}
			// The target is cast to the base Collider2D, so any collider subclass reaching this
			// socket is accepted.
			_refTarget = (Collider2D)_refTargetSocket.GetData<Collider2D>();
			
			return _refTarget.attachedRigidbody;
		}

		public override string GetTooltip()
		{
			return "attachedRigidbody\r\n\r\nThe Rigidbody2D attached to the Collider2D.\r\n\r\n";
		}
	}



}
