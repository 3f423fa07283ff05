using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyDetectCollisions implements the Glyph functionality of of Rigidbody.set_detectCollisions. 
	///Should collision detection be enabled? (By default always enabled).
	///</summary>
	[GlyphNode("Physics/Rigidbody/DetectCollisions", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="DetectCollisions_Set")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(bool))]
	public class GlyphRigidbodyDetectCollisions : GlyphOp
	{
		public Rigidbody 						_refTarget;				//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public bool 							local_detectCollisions;			//Passed in memberfunction variable detectCollisions. 
		[GlyphDataSocket(typeof(bool), true, "detectCollisions", nameof(local_detectCollisions))]
		public GlyphDataSocket					detectCollisionsSocket;
		/// <summary>
		/// Target check comes before reading the flag socket.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// If unconnected, the stored field is used; a bool field defaults to false, which
			// turns detection off.
			if(detectCollisionsSocket.isItemActive){
				local_detectCollisions = detectCollisionsSocket.GetData<bool>(); 
			}
			// Written on every execution regardless of the current value.
			_refTarget.detectCollisions = local_detectCollisions;
 
			return base.Execute(addl);
		}

				public override string GetTooltip() {
					return @"detectCollisions

Should collision detection be enabled? (By default always enabled).

";
				}

	} //End of Class GlyphRigidbodyDetectCollisions
}  //End of Namespace
