/*
 * Sets whether the 2D physics engine ignores collisions between two layers when the node executes.
 * Execute refreshes each of the three cached inputs from its socket only if that socket is active.
 * It then passes all three to Physics2D.IgnoreLayerCollision and returns what base.Execute
 * returns.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(int), typeof(int), typeof(bool) })]

	
	[GlyphNode("Physics/Physics2D/IgnoreLayerCollision", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="IgnoreLayerCollision (layer1, layer2, ignore)")]
	public class GlyphPhysics2DIgnoreLayerCollision_1: GlyphOp
	{
		// Holds the last layer index used. An inactive socket leaves it unchanged, so a later run
		// reuses the earlier value or the field's default of 0.
		public int local_layer1;
		[GlyphDataSocket(typeof(int), true, "layer1","local_layer1", false, true, false)]
		public GlyphDataSocket layer1Socket;
		public int local_layer2;
		[GlyphDataSocket(typeof(int), true, "layer2","local_layer2", false, true, false)]
		public GlyphDataSocket layer2Socket;
		public bool local_ignore;
		[GlyphDataSocket(typeof(bool), true, "ignore","local_ignore", false, true, false)]
		public GlyphDataSocket ignoreSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (layer1Socket.isItemActive)
			{
				local_layer1 = (int)layer1Socket.GetData<int>(); 
			}
			if (layer2Socket.isItemActive)
			{
				local_layer2 = (int)layer2Socket.GetData<int>(); 
			}
			if (ignoreSocket.isItemActive)
			{
				local_ignore = (bool)ignoreSocket.GetData<bool>(); 
			}
			// The setting is global and stays in force after this call, so a run with ignore false
			// is needed to undo an earlier true.
			UnityEngine.Physics2D.IgnoreLayerCollision(local_layer1, local_layer2, local_ignore);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Physics2D.IgnoreLayerCollision(Int layer1, Int layer2, Bool ignore)\r\n\r\nChoose whether to detect or ignore collisions between a specified pair of layers.\r\n\r\nlayer1ID of the first layer.\r\nlayer2ID of the second layer.\r\nignoreShould collisions between these layers be ignored?\r\n";
		}
	}
}
