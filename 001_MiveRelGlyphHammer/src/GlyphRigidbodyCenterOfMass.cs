using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyCenterOfMass implements the Glyph functionality of of Rigidbody.set_centerOfMass. 
	///The center of mass relative to the transform's origin.
	///</summary>
	[GlyphNode("Physics/Rigidbody/CenterOfMass", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="CenterOfMass_Set")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
	public class GlyphRigidbodyCenterOfMass : GlyphOp
	{
		public Rigidbody 						_refTarget;				//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public Vector3 							local_centerOfMass;			//Passed in memberfunction variable centerOfMass. 
		[GlyphDataSocket(typeof(Vector3), true, "centerOfMass", nameof(local_centerOfMass))]
		public GlyphDataSocket					centerOfMassSocket;
		/// <summary>
		/// The target check comes first so nothing is read from the value socket when the node has
		/// no body.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// When the centerOfMass socket is inactive the last stored local_centerOfMass is
			// written again, which is zero unless set elsewhere.
			if(centerOfMassSocket.isItemActive){
				local_centerOfMass = centerOfMassSocket.GetData<Vector3>(); 
			}
			// The value is relative to the transform's origin, so (0,1,0) places the centre one
			// unit above it in local space.
			_refTarget.centerOfMass = local_centerOfMass;
 
			return base.Execute(addl);
		}

				public override string GetTooltip() {
					return @"centerOfMass

The center of mass relative to the transform's origin.

";
				}

	} //End of Class GlyphRigidbodyCenterOfMass
}  //End of Namespace
