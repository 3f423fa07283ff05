/*
 * Checks whether one 2D collider touches any collider on the layers set in a bit mask. Execute
 * refreshes the collider and the mask from active sockets and calls Physics2D.IsTouchingLayers. It
 * keeps the result in retValue, which ResultGetData returns to the Boolean plug.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(UnityEngine.Collider2D), typeof(int) })]
	[GlyphSupportsSocket(new [] {typeof(bool) })]

	
	[GlyphNode("Physics/Physics2D/IsTouchingLayers", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="IsTouchingLayers (collider, layerMask)")]
	public class GlyphPhysics2DIsTouchingLayers_1: GlyphOp
	{
		public UnityEngine.Collider2D local_collider;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider",null, false, true, false)]
		public GlyphDataSocket colliderSocket;
		// Defaults to 1, the mask with only bit 0 set, which means layer 0 alone. To add layer 8
		// as well, use 1 | (1 << 8) = 257.
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask","local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		public bool retValue;
		[GlyphDataPlug(typeof(bool),"ResultGetData", true, "Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (colliderSocket.isItemActive)
			{
				local_collider = (UnityEngine.Collider2D)colliderSocket.GetData<UnityEngine.Collider2D>(); 
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = (int)layerMaskSocket.GetData<int>(); 
			}
			// If the mask socket never becomes active, the default of 1 is used on every run.
			retValue = UnityEngine.Physics2D.IsTouchingLayers(local_collider, local_layerMask);
			return base.Execute(addl);
		}
		// Returns the boxed result of the latest Execute, or false before any run.
		public object ResultGetData() 
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Bool Physics2D.IsTouchingLayers(Collider2D collider, Int layerMask)\r\n\r\nChecks whether the collider is touching any colliders on the specified layerMask or not.\r\n\r\ncolliderThe collider to check if it is touching colliders on the layerMask.\r\nlayerMaskAny colliders on any of these layers count as touching.\r\nWhether the collider is touching any colliders on the specified layerMask or not.\r\n";
		}
	}
}
