using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyDrag implements the Glyph functionality of of Rigidbody.set_drag. 
	///The drag of the object.
	///</summary>
	[GlyphNode("Physics/Rigidbody/Drag", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="Drag_Set")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(float))]
	public class GlyphRigidbodyDrag : GlyphOp
	{
		public Rigidbody 						_refTarget;				//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public float 							local_drag;			//Passed in memberfunction variable drag. 
		[GlyphDataSocket(typeof(float), true, "drag", nameof(local_drag))]
		public GlyphDataSocket					dragSocket;
		/// <summary>
		/// The body is required; the drag socket is optional.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// When unconnected, the stored local_drag is applied, so an unset node writes zero
			// drag.
			if(dragSocket.isItemActive){
				local_drag = dragSocket.GetData<float>(); 
			}
			// Overwrites the drag on each run.
			_refTarget.drag = local_drag;
 
			return base.Execute(addl);
		}

				public override string GetTooltip() {
					return @"drag

The drag of the object.

";
				}

	} //End of Class GlyphRigidbodyDrag
}  //End of Namespace
