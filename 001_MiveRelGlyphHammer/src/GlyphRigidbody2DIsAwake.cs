/*
 * Query node for Rigidbody2D.IsAwake: Execute requires the body socket, asks whether the body is
 * awake and stores the answer in retValue. ResultGetData returns that answer to the Boolean result
 * plug. It takes no other input.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// Bool Rigidbody2D::IsAwake()

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D)})] 
	[GlyphSupportsSocket(new Type[] { typeof(bool)})] 
	[GlyphNode("Physics/Rigidbody2D/IsAwake", 100, 100, functionSignature = "IsAwake ()")]
	public class GlyphRigidbody2DIsAwake : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		public bool retValue;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			// The answer is a snapshot from this run; if the body falls asleep afterwards, the
			// plug still reports true until Execute runs again.
			retValue = _refTarget.IsAwake  ();
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool Rigidbody2D.IsAwake()\r\n\r\nIs the rigidbody \"awake\"?\r\n\r\n";
		}
	}

}
