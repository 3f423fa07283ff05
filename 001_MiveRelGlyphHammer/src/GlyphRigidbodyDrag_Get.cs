using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyDrag_Get implements the Glyph functionality of of Rigidbody.get_drag. 
	///The drag of the object.
	///</summary>
	[GlyphNode("Physics/Rigidbody/Drag", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="Drag_Get")]
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphRigidbodyDrag_Get : GlyphNoOp
	{
		public Rigidbody 						_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 					_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 
 
 		//drag
		[GlyphDataPlug(typeof(float), "drag_GetData", true, "drag")]
		public GlyphDataPlug					dragPlug;
		/// <summary>
		/// Read fresh from the body whenever the plug is requested.
		/// </summary>
		public object drag_GetData(){
			// Throws when no target is connected.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			return _refTarget.drag;
		}

				public override string GetTooltip() {
					return @"drag

The drag of the object.

";
				}

	} //End of Class GlyphRigidbodyDrag_Get
}  //End of Namespace
