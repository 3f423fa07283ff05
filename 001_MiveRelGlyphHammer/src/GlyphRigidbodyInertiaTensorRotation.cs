using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyInertiaTensorRotation implements the Glyph functionality of of Rigidbody.set_inertiaTensorRotation. 
	///The rotation of the inertia tensor.
	///</summary>
	[GlyphNode("Physics/Rigidbody/InertiaTensorRotation", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="InertiaTensorRotation_Set")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Quaternion))]
	public class GlyphRigidbodyInertiaTensorRotation : GlyphOp
	{
		public Rigidbody 						_refTarget;				//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public Quaternion 							local_inertiaTensorRotation;			//Passed in memberfunction variable inertiaTensorRotation. 
		[GlyphDataSocket(typeof(Quaternion), true, "inertiaTensorRotation", nameof(local_inertiaTensorRotation))]
		public GlyphDataSocket					inertiaTensorRotationSocket;
		/// <summary>
		/// The target is validated before the rotation socket is read.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// If unconnected, the stored field is used; a default Quaternion is all zeros, not the
			// identity rotation.
			if(inertiaTensorRotationSocket.isItemActive){
				local_inertiaTensorRotation = inertiaTensorRotationSocket.GetData<Quaternion>(); 
			}
			// Written on every run whether or not the value changed.
			_refTarget.inertiaTensorRotation = local_inertiaTensorRotation;
 
			return base.Execute(addl);
		}

				public override string GetTooltip() {
					return @"inertiaTensorRotation

The rotation of the inertia tensor.

";
				}

	} //End of Class GlyphRigidbodyInertiaTensorRotation
}  //End of Namespace
