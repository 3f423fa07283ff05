using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyAngularVelocity implements the Glyph functionality of of Rigidbody.set_angularVelocity. 
	///The angular velocity vector of the rigidbody measured in radians per second.
	///</summary>
	[GlyphNode("Physics/Rigidbody/AngularVelocity", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="AngularVelocity_Set")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
	public class GlyphRigidbodyAngularVelocity : GlyphOp
	{
		public Rigidbody 						_refTarget;				//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public Vector3 							local_angularVelocity;			//Passed in memberfunction variable angularVelocity. 
		[GlyphDataSocket(typeof(Vector3), true, "angularVelocity", nameof(local_angularVelocity))]
		public GlyphDataSocket					angularVelocitySocket;
		/// <summary>
		/// The target must be active or this throws before touching any field, so a missing
		/// Rigidbody never reaches the assignment below.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// An inactive value socket leaves the field holding its previous or serialized value,
			// which is still written to the body.
			if(angularVelocitySocket.isItemActive){
				local_angularVelocity = angularVelocitySocket.GetData<Vector3>(); 
			}
			// Radians per second: one full turn each second is about 6.28 on that axis.
			_refTarget.angularVelocity = local_angularVelocity;
 
			return base.Execute(addl);
		}

				public override string GetTooltip() {
					return @"angularVelocity

The angular velocity vector of the rigidbody measured in radians per second.

";
				}

	} //End of Class GlyphRigidbodyAngularVelocity
}  //End of Namespace
