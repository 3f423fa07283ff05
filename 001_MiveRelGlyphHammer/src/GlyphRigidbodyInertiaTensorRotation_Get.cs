using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyInertiaTensorRotation_Get implements the Glyph functionality of of Rigidbody.get_inertiaTensorRotation. 
	///The rotation of the inertia tensor.
	///</summary>
	[GlyphNode("Physics/Rigidbody/InertiaTensorRotation", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="InertiaTensorRotation_Get")]
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(Quaternion))]
	public class GlyphRigidbodyInertiaTensorRotation_Get : GlyphNoOp
	{
		public Rigidbody 						_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 
 
 		//inertiaTensorRotation
		[GlyphDataPlug(typeof(Quaternion), "inertiaTensorRotation_GetData", true, "inertiaTensorRotation")]
		public GlyphDataPlug					inertiaTensorRotationPlug;
		/// <summary>
		/// Evaluated from the body on each plug read.
		/// </summary>
		public object inertiaTensorRotation_GetData(){
			// Throws when no Rigidbody is connected.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// The Quaternion is boxed to object for the plug.
			return _refTarget.inertiaTensorRotation;
		}

				public override string GetTooltip() {
					return @"inertiaTensorRotation

The rotation of the inertia tensor.

";
				}

	} //End of Class GlyphRigidbodyInertiaTensorRotation_Get
}  //End of Namespace
