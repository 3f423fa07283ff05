/*
 * Exposes Unity Animator members as graph nodes: read nodes for angularVelocity, applyRootMotion,
 * avatar, bodyPosition and bodyRotation, write nodes for the last four, and an action node for
 * ApplyBuiltinRootMotion. Read nodes are GlyphNoOp types whose data plug calls a *_GetData method
 * that fetches the Animator from the priority socket and returns the property boxed as object.
 * Write and action nodes are GlyphOp types whose Execute fetches the Animator, applies the value
 * or call, then returns base.Execute(addl). A target socket without an active item makes every
 * node throw GlyphInvalidDataException before it touches the Animator.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Read-only node: angularVelocity has no write node in this file, and the getter returns the
	/// Vector3 boxed as object.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
	[GlyphNodeAttribute("Animation/Animator/AngularVelocity", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="AngularVelocity_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(Animator) })]
	public class GlyphAnimatorAngularVelocity_Get : GlyphNoOp
	{
		// Replaced on every call to the getter, so it holds only the Animator from the latest
		// read.
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// The string "angularVelocity_GetData" matches the getter's name below; rename both
		// together.
		[GlyphDataPlugAttribute(typeof(Vector3), "angularVelocity_GetData", true, "angularVelocity", false, false)]
		public GlyphDataPlug angularVelocityPlug;

		// function return data

		public object angularVelocity_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();
		
			return _refTarget.angularVelocity;
		}

		public override string GetTooltip()
		{
			return "angularVelocity\r\n\r\nGets the avatar angular velocity for the last evaluated frame.\r\n\r\n";
		}

	}

	/// <summary>
	/// Action node with no value socket: it needs only the Animator and calls
	/// ApplyBuiltinRootMotion on it once per Execute.
	/// </summary>
	[GlyphSupportsPlug(new Type[] { typeof(Animator) })]
	[GlyphNodeAttribute("Animation/Animator/ApplyBuiltinRootMotion", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="ApplyBuiltinRootMotion ()")]
	public class GlyphAnimatorApplyBuiltinRootMotion : GlyphOp
	{
		public Animator _refTarget;
		// hasPriority is set on this target socket, which is the node's only socket.
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// Fails fast with the socket attached to the exception, so nothing is applied when the
			// Animator is missing.
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();

			_refTarget.ApplyBuiltinRootMotion();

			// Execution continues only after the call returns; if the call throws, base.Execute is
			// never reached.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Animator.ApplyBuiltinRootMotion()\r\n\r\nApply the default Root Motion.\r\n\r\n";
		}
	}

	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphNodeAttribute("Animation/Animator/ApplyRootMotion", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="ApplyRootMotion_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(Animator) })]
	public class GlyphAnimatorApplyRootMotion_Get : GlyphNoOp
	{
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(bool), "applyRootMotion_GetData", true, "applyRootMotion", false, false)]
		public GlyphDataPlug applyRootMotionPlug;

		// function return data

		public object applyRootMotion_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();
		
			// Returned as a boxed bool, matching the bool type on the plug.
			return _refTarget.applyRootMotion;
		}

		public override string GetTooltip()
		{
			return "applyRootMotion\r\n\r\nShould root motion be applied?\r\n\r\n";
		}

	}

	[GlyphSupportsPlug(new Type[] { typeof(Animator), typeof(bool) })]
	[GlyphNodeAttribute("Animation/Animator/ApplyRootMotion", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="ApplyRootMotion_Set")]
	public class GlyphAnimatorApplyRootMotion : GlyphOp
	{
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// A bool field, so an unconnected applyRootMotionSocket leads to false being written on
		// first use, and afterwards to the last value the socket gave.
		public bool local_applyRootMotion;
		[GlyphDataSocketAttribute(typeof(bool), true, "applyRootMotion", "local_applyRootMotion", false, true, false)]
		public GlyphDataSocket applyRootMotionSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();

			if (applyRootMotionSocket.isItemActive)
				local_applyRootMotion = applyRootMotionSocket.GetData<bool>();
			_refTarget.applyRootMotion = local_applyRootMotion;

			// The base result is returned as is, so the node's outgoing execution is whatever
			// GlyphOp.Execute gives after the assignment.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "applyRootMotion\r\n\r\nShould root motion be applied?\r\n\r\n";
		}
	}

	/// <summary>
	/// Read node for avatar, with Avatar as its plug type.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(Avatar) })]
	[GlyphNodeAttribute("Animation/Animator/Avatar", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="Avatar_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(Animator) })]
	public class GlyphAnimatorAvatar_Get : GlyphNoOp
	{
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(Avatar), "avatar_GetData", true, "avatar", false, false)]
		public GlyphDataPlug avatarPlug;

		// function return data

		public object avatar_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();
		
			return _refTarget.avatar;
		}

		public override string GetTooltip()
		{
			return "avatar\r\n\r\nGets/Sets the current Avatar.\r\n\r\n";
		}

	}

	/// <summary>
	/// Write node for avatar; its plug list pairs Animator with Avatar, just as the other write
	/// nodes pair the target with their value type.
	/// </summary>
	[GlyphSupportsPlug(new Type[] { typeof(Animator), typeof(Avatar) })]
	[GlyphNodeAttribute("Animation/Animator/Avatar", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="Avatar_Set")]
	public class GlyphAnimatorAvatar : GlyphOp
	{
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Reference field, null until avatarSocket supplies an item; its socket attribute passes
		// null where the value-typed sockets give their field's name.
		public Avatar local_avatar;
		[GlyphDataSocketAttribute(typeof(Avatar), true, "avatar", null, false, true, false)]
		public GlyphDataSocket avatarSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();

			// With avatarSocket inactive, the earlier Avatar, or null on a fresh node, is assigned
			// again.
			if (avatarSocket.isItemActive)
				local_avatar = avatarSocket.GetData<Avatar>();
			_refTarget.avatar = local_avatar;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "avatar\r\n\r\nGets/Sets the current Avatar.\r\n\r\n";
		}
	}

	/// <summary>
	/// Read node for bodyPosition; each pull reads the property live from the current target.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
	[GlyphNodeAttribute("Animation/Animator/BodyPosition", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="BodyPosition_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(Animator) })]
	public class GlyphAnimatorBodyPosition_Get : GlyphNoOp
	{
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(Vector3), "bodyPosition_GetData", true, "bodyPosition", false, false)]
		public GlyphDataPlug bodyPositionPlug;

		// function return data

		public object bodyPosition_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();
		
			// Reads bodyPosition from the Animator fetched just above and returns it boxed as
			// object.
			return _refTarget.bodyPosition;
		}

		public override string GetTooltip()
		{
			return "bodyPosition\r\n\r\nThe position of the body center of mass.\r\n\r\n";
		}

	}

	[GlyphSupportsPlug(new Type[] { typeof(Animator), typeof(Vector3) })]
	[GlyphNodeAttribute("Animation/Animator/BodyPosition", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="BodyPosition_Set")]
	public class GlyphAnimatorBodyPosition : GlyphOp
	{
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to Vector3.zero, which is what gets written while bodyPositionSocket has not
		// yet provided a value.
		public Vector3 local_bodyPosition;
		[GlyphDataSocketAttribute(typeof(Vector3), true, "bodyPosition", "local_bodyPosition", false, true, false)]
		public GlyphDataSocket bodyPositionSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Target first and value second, so the exception for a missing Animator is raised
			// even if bodyPositionSocket is connected.
			_refTarget = _refTargetSocket.GetData<Animator>();

			if (bodyPositionSocket.isItemActive)
				local_bodyPosition = bodyPositionSocket.GetData<Vector3>();
			// Written on every Execute after the optional refresh, so bodyPosition is set even
			// when no new value came in.
			_refTarget.bodyPosition = local_bodyPosition;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "bodyPosition\r\n\r\nThe position of the body center of mass.\r\n\r\n";
		}
	}

	/// <summary>
	/// Read node for bodyRotation; the Quaternion is returned boxed.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(Quaternion) })]
	[GlyphNodeAttribute("Animation/Animator/BodyRotation", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="BodyRotation_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(Animator) })]
	public class GlyphAnimatorBodyRotation_Get : GlyphNoOp
	{
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(Quaternion), "bodyRotation_GetData", true, "bodyRotation", false, false)]
		public GlyphDataPlug bodyRotationPlug;

		// function return data

		public object bodyRotation_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();
		
			return _refTarget.bodyRotation;
		}

		public override string GetTooltip()
		{
			return "bodyRotation\r\n\r\nThe rotation of the body center of mass.\r\n\r\n";
		}

	}

	[GlyphSupportsPlug(new Type[] { typeof(Animator), typeof(Quaternion) })]
	[GlyphNodeAttribute("Animation/Animator/BodyRotation", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="BodyRotation_Set")]
	public class GlyphAnimatorBodyRotation : GlyphOp
	{
		public Animator _refTarget;
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Its default is the all-zero struct (0,0,0,0), not Quaternion.identity, and that is what
		// gets written if bodyRotationSocket never supplies a value.
		public Quaternion local_bodyRotation;
		[GlyphDataSocketAttribute(typeof(Quaternion), true, "bodyRotation", "local_bodyRotation", false, true, false)]
		public GlyphDataSocket bodyRotationSocket;


		// Same order as the other write nodes: validate the target, optionally refresh
		// local_bodyRotation, assign it, then return base.Execute(addl).
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Animator>();

			// Example: a run that reads a rotation from the socket stores it here, and a later run
			// with the socket inactive writes that same rotation again.
			if (bodyRotationSocket.isItemActive)
				local_bodyRotation = bodyRotationSocket.GetData<Quaternion>();
			_refTarget.bodyRotation = local_bodyRotation;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			// Shares its text with the read node; the \r\n pairs separate the name line from the
			// description.
			return "bodyRotation\r\n\r\nThe rotation of the body center of mass.\r\n\r\n";
		}
	}
}
