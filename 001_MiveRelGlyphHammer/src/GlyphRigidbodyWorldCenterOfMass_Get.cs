/*
 * Getter node that exposes Rigidbody.worldCenterOfMass through a Vector3 data plug. As a
 * GlyphNoOp, it has no Execute of its own and reads the body only when worldCenterOfMass_GetData
 * is pulled.
 */
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// worldCenterOfMass
	/// 
	/// The center of mass of the rigidbody in world space (Read Only).
	/// 
	/// </summary>
	[GlyphNode("Physics/Rigidbody/WorldCenterOfMass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WorldCenterOfMass_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	public class GlyphRigidbodyWorldCenterOfMass_Get: GlyphNoOp
	{

		public UnityEngine.Rigidbody _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody), true, "Rigidbody", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// The plug refers to worldCenterOfMass_GetData by string, so renaming that method means
		/// changing this argument too.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Vector3), "worldCenterOfMass_GetData", true, "worldCenterOfMass", false, false)]
		public GlyphDataPlug worldCenterOfMassPlug;

		
		public object worldCenterOfMass_GetData()
		{
			// Each pull resolves the target again and throws when the Rigidbody socket is
			// inactive.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody>();
		
			// The value is a world-space point, so it changes as the body moves even when its
			// local center of mass stays the same.
			return _refTarget.worldCenterOfMass;
		}
	
		
		public override string GetTooltip()
		{
			return "worldCenterOfMass\r\n\r\nThe center of mass of the rigidbody in world space (Read Only).\r\n\r\n";
		}
	}

}
