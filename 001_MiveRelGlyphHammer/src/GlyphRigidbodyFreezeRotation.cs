using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyFreezeRotation implements the Glyph functionality of of Rigidbody.set_freezeRotation. 
	///Controls whether physics will change the rotation of the object.
	///</summary>
	[GlyphNode("Physics/Rigidbody/FreezeRotation", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="FreezeRotation_Set")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(bool))]
	public class GlyphRigidbodyFreezeRotation : GlyphOp
	{
		public Rigidbody 						_refTarget;				//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public bool 							local_freezeRotation;			//Passed in memberfunction variable freezeRotation. 
		[GlyphDataSocket(typeof(bool), true, "freezeRotation", nameof(local_freezeRotation))]
		public GlyphDataSocket					freezeRotationSocket;
		/// <summary>
		/// Target must be present before the flag is read.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// Unconnected means the stored field is used, false by default, which lets physics
			// rotate the body.
			if(freezeRotationSocket.isItemActive){
				local_freezeRotation = freezeRotationSocket.GetData<bool>(); 
			}
			// Applied on every execution, even if the value is unchanged.
			_refTarget.freezeRotation = local_freezeRotation;
 
			return base.Execute(addl);
		}

				public override string GetTooltip() {
					return @"freezeRotation

Controls whether physics will change the rotation of the object.

";
				}

	} //End of Class GlyphRigidbodyFreezeRotation
}  //End of Namespace
