using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	///<summary>
	///GlyphRigidbodyGetRelativePointVelocity finds the result of the function Rigidbody.GetRelativePointVelocity. 
	///The velocity relative to the rigidbody at the point relativePoint.
	///</summary>
	[GlyphNode("Physics/Rigidbody/GetRelativePointVelocity", 100, 100, 0,8,0,20,0, false,false,false,true, null, functionSignature="GetRelativePointVelocity (relativePoint)")]
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphRigidbodyGetRelativePointVelocity : GlyphOp
	{

		public Rigidbody 			_refTarget;			//Target assigned to the member function. 
		[GlyphDataSocket(typeof(Rigidbody), true, "Rigidbody", hasPriority = true )]
		public GlyphDataSocket 		_refTargetSocket; 	//Reference to the target socket. Every call has a target which is the class upon which the call is made. 

		public Vector3 				local_relativePoint;//Passed in memberfunction variable relativePoint. 
		[GlyphDataSocket(typeof(Vector3), true, "relativePoint", nameof(local_relativePoint))]
		public GlyphDataSocket		relativePointSocket;

		public Vector3 							retValue; 		
		[GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug 					result;
		/// <summary>
		/// Caches the computed velocity for the result plug after each run.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// An unconnected point falls back to the stored field, zero by default, which is the
			// body's own origin.
			if(relativePointSocket.isItemActive){
				local_relativePoint = relativePointSocket.GetData<Vector3>(); 
			}
			// relativePoint is in the body's local space, unlike GetPointVelocity's world point.
			retValue = _refTarget.GetRelativePointVelocity(local_relativePoint);
			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the last computed value, the zero vector before any execution.
		/// </summary>
		public object ResultGetData(){
			return retValue;
		}

				public override string GetTooltip() {
					return @"Vector3 Rigidbody.GetRelativePointVelocity(Vector3 relativePoint)

The velocity relative to the rigidbody at the point relativePoint.

relativePoint
";
				}

	} //End of Class GlyphRigidbodyGetRelativePointVelocity
}  //End of Namespace
