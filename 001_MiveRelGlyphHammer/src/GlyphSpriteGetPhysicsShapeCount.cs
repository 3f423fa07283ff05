/*
 * Wraps Sprite.GetPhysicsShapeCount as a node. Execute takes the sprite from its required socket,
 * asks it for the number of physics shapes, and caches the answer in retValue. ResultGetData
 * returns that cached value to the Int32 plug. Until Execute runs, the plug reports zero, the int
 * default.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("Sprite/GetPhysicsShapeCount",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="GetPhysicsShapeCount ()")]
	public class GlyphSpriteGetPhysicsShapeCount : GlyphOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Output parameters
		public System.Int32 retValue;

		// Property output parameters
		[GlyphDataPlug( typeof(System.Int32), "ResultGetData", true, "Int32", false, false)] public GlyphDataPlug result;

		// Functions
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
	        // An inactive sprite socket aborts execution with GlyphInvalidDataException, leaving
	        // retValue unchanged.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();

			// This count bounds the shape indices that other nodes accept. With a count of 3,
			// valid indices are 0, 1 and 2.
			retValue = this._refTarget.GetPhysicsShapeCount( );

			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
	
		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "Int Sprite.GetPhysicsShapeCount()\r\n\r\nThe number of physics shapes for the Sprite.\r\n\r\nThe number of physics shapes for the Sprite.\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
