/*
 * Calls Animator.Update with a time step when the node executes. The Animator comes from the
 * priority socket, which must be active. The step comes from deltaTimeSocket if active, otherwise
 * from local_deltaTime as left by earlier runs. The call is made before control passes on through
 * base.Execute.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Executes the Animator.Update function.
	[GlyphNodeAttribute("Animation/Animator/Update",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Update (deltaTime)")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Animator),typeof(float)})]

	public class GlyphAnimatorUpdate : GlyphOp 
	{
		// Fields ===============================================
		public UnityEngine.Animator _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts at 0, so a first run with no active deltaTime input calls Update(0). After a run
		// that received 0.016, later runs without input use 0.016 again.
		public float local_deltaTime = 0;
		[GlyphDataSocketAttribute(typeof(float),true,"deltaTime","local_deltaTime",false,true,false)]
		public GlyphDataSocket deltaTimeSocket;
		

		// Methods ===============================================
		//Override Base class Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Without an active Animator the node throws GlyphInvalidDataException and Update is
			// not called.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			}

			// Optional input: only an active socket replaces the stored step.
			if(deltaTimeSocket.isItemActive)
			{
				local_deltaTime = deltaTimeSocket.GetData<float>();
			}
			// Execute MemberMethod
			_refTarget.Update(local_deltaTime);
			// Runs after Update, so later steps see the animator already evaluated.
			return base.Execute (addl);
		}

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip gives the signature, a blank line, the description, a blank line and a
			// parameter line.
			return 	"Void Animator.Update(Float deltaTime)\r\n" + 
				"\r\n" + 
				"Evaluates the animator based on deltaTime.\r\n" + 
				"\r\n" + 
				"deltaTimeThe time delta.\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
