/*
 * Writes the isValid flag of a ColliderDistance2D and sends the changed struct onward through the
 * result plug. Because the struct is held by value, the write changes only this node's copy in
 * _refTarget. Nodes that need the updated flag must take it from the result plug, not from the
 * original source.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D),typeof(bool)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/IsValid",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="IsValid_Set")]
	public class GlyphColliderDistance2DIsValid:GlyphOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy as it stood after the last Execute, so it holds default values until
		// the node has run.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.ColliderDistance2D), "ResultGetData", true, "ColliderDistance2D")]
		public GlyphDataPlug result;
		
		public bool local_isValid;
		[GlyphDataSocketAttribute(typeof(bool),true,"isValid","local_isValid",false,true,false)]
		public GlyphDataSocket isValidSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;
			// An idle socket reuses local_isValid, which is false unless it was set elsewhere, so
			// an unwired node writes false.
			if(isValidSocket.isItemActive)
			{
				local_isValid = isValidSocket.GetData<bool>() ;
			}
			_refTarget.isValid = local_isValid;
		
			return base.Execute (addl);
		}
		
		public override string GetTooltip()
		{
			return "isValid\r\n\r\nGets whether the distance is valid or not.\r\n\r\n";
		}
	}
}
