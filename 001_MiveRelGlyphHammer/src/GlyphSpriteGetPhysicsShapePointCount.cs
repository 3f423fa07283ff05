/*
 * Exposes Sprite.GetPhysicsShapePointCount. Execute reads the sprite from its required socket and
 * a shape index from an optional socket. It asks the sprite how many points that shape has and
 * stores the count in retValue for ResultGetData. The plug reads only that stored value, so
 * Execute must run first or the plug yields zero.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite), typeof(System.Int32) })]
	[GlyphSupportsSocket( new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("Sprite/GetPhysicsShapePointCount",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="GetPhysicsShapePointCount (shapeIdx)")]
	public class GlyphSpriteGetPhysicsShapePointCount : GlyphOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;
		// shapeIdx should lie between 0 and GetPhysicsShapeCount minus one. With two shapes, only
		// 0 and 1 are valid.
		public System.Int32 local_shapeIdx; [GlyphDataSocket(typeof(System.Int32),true,"shapeIdx","local_shapeIdx",false,true,false)]public GlyphDataSocket shapeIdxSocket;

		// Output parameters
		public System.Int32 retValue;

		// Property output parameters
		[GlyphDataPlug( typeof(System.Int32), "ResultGetData", true, "Int32", false, false)] public GlyphDataPlug result;

		// Functions
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
	        // Without an active index socket, the previous index is reused. It starts as 0, which
	        // picks the first shape.
	        if (shapeIdxSocket.isItemActive == true)
	        {
	            this.local_shapeIdx = shapeIdxSocket.GetData<System.Int32>();
	        }

			// The point count is computed only here and stored, so later changes to the sprite are
			// not seen until the next Execute.
			retValue = this._refTarget.GetPhysicsShapePointCount( local_shapeIdx );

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
			tipText = "Int Sprite.GetPhysicsShapePointCount(Int shapeIdx)\r\n\r\nThe number of points in the selected physics shape for the Sprite.\r\n\r\nshapeIdxThe index of the physics shape to retrieve the number of points from.\r\nThe number of points in the selected physics shape for the Sprite.\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
