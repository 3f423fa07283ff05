/*
 * Creates an AnimatorControllerPlayable from a PlayableGraph and a RuntimeAnimatorController when
 * executed, then offers it on the result plug. The order of calls matters: Execute gathers the
 * inputs, calls AnimatorControllerPlayable.Create and stores the result in retValue. ResultGetData
 * only returns that stored value. Reading the plug before any Execute yields the
 * default-constructed playable, and each later read returns the playable from the most recent run.
 * Neither input socket is required, and an inactive socket reuses the value left by earlier runs.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Executes the AnimatorControllerPlayable.Create (retValue) function.
	[GlyphNodeAttribute("Animation/AnimatorControllerPlayable/Create",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Create (graph, controller)")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Playables.PlayableGraph),typeof(UnityEngine.RuntimeAnimatorController)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Animations.AnimatorControllerPlayable)})]

	public class GlyphAnimatorControllerPlayableCreate : GlyphOp 
	{
		// Fields ===============================================
		public UnityEngine.Playables.PlayableGraph local_graph = new UnityEngine.Playables.PlayableGraph();
		// Optional input. When inactive, local_graph keeps its previous value, which starts as a
		// default-constructed PlayableGraph.
		[GlyphDataSocketAttribute(typeof(UnityEngine.Playables.PlayableGraph),true,"graph",null,false,true,false)]
		public GlyphDataSocket graphSocket;
		// Starts as null. A first run with controllerSocket inactive passes null as the controller
		// to Create.
		public UnityEngine.RuntimeAnimatorController local_controller = null;
		// Optional, like the graph socket. An active socket overwrites local_controller, and the
		// value is kept for later runs.
		[GlyphDataSocketAttribute(typeof(UnityEngine.RuntimeAnimatorController),true,"controller",null,false,true,false)]
		public GlyphDataSocket controllerSocket;
		// Holds the output of the latest Execute. Until the first run, it is the
		// default-constructed struct.
		public UnityEngine.Animations.AnimatorControllerPlayable retValue = new UnityEngine.Animations.AnimatorControllerPlayable();
		
		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(UnityEngine.Animations.AnimatorControllerPlayable),"ResultGetData",true,"AnimatorControllerPlayable",false,false)]
		public GlyphDataPlug result;
		

		// Methods ===============================================
		//Override Base class Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			// Unlike the property nodes, this node throws for neither input. An inactive socket
			// falls back to the stored local.
			if (graphSocket.isItemActive) 
			{
				local_graph = graphSocket.GetData<UnityEngine.Playables.PlayableGraph>();
			}
			
		
			if (controllerSocket.isItemActive) 
			{
				local_controller = controllerSocket.GetData<UnityEngine.RuntimeAnimatorController>();
			}
			
		
			// The result is stored before base.Execute runs, so it is already in place when
			// control moves on.
			retValue = UnityEngine.Animations.AnimatorControllerPlayable.Create(local_graph, local_controller);
			return base.Execute (addl);
		}

		// Data Plug results ===============================================
		public object ResultGetData()
		{
			// Performs no computation and returns only what the last Execute stored. Each call
			// boxes the struct to object.
			return retValue;
		}

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip gives the signature, a blank line, a description, a blank line, one line
			// per parameter and a final line for the return value.
			return 	"AnimatorControllerPlayable AnimatorControllerPlayable.Create(PlayableGraph graph, RuntimeAnimatorController controller)\r\n" + 
				"\r\n" + 
				"Creates an AnimatorControllerPlayable in the PlayableGraph.\r\n" + 
				"\r\n" + 
				"graphThe PlayableGraph object that will own the AnimatorControllerPlayable.\r\n" + 
				"controllerThe RuntimeAnimatorController that will be added in the graph.\r\n" + 
				"A AnimatorControllerPlayable.\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
