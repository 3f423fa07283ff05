/*
 * Writes a bool into a Joint's enablePreprocessing property as the graph executes. Execute insists
 * on an active Joint socket and reads the joint. It then takes the bool socket's value when
 * active, and otherwise reuses the value already in local_enablePreprocessing. The joint is a
 * class instance, so the change applies to the component itself before base.Execute continues the
 * flow.
 */
using System;
using UnityEngine;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint), typeof(System.Boolean) })]
	[GlyphNodeAttribute("Physics/Joint/EnablePreprocessing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EnablePreprocessing_Set")]
	public class GlyphJointEnablePreprocessing : GlyphOp
	{
	
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
	
		//bool data member name = enablePreprocessing
		public bool local_enablePreprocessing;
		//enablePreprocessing
	    [GlyphDataSocketAttribute( typeof(System.Boolean), true, "enablePreprocessing", "local_enablePreprocessing", false, true, false)]
		public GlyphDataSocket enablePreprocessingSocket;
	
		//enablePreprocessing
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // Precedes the bool read, so an inactive Joint socket throws without touching
		    // local_enablePreprocessing.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			// A value read here is remembered in local_enablePreprocessing and reused on later
			// runs where this socket is inactive.
			if (enablePreprocessingSocket.isItemActive) local_enablePreprocessing = enablePreprocessingSocket.GetData<System.Boolean>();
			_refTarget.enablePreprocessing = local_enablePreprocessing;
	
			return base.Execute(addl);
		}
	
		//enablePreprocessing
		public override string GetTooltip()
		{
			return
			"enablePreprocessing\r\n" +
			"\r\n" +
			"Toggle preprocessing for this joint.\r\n" +
			"\r\n" +
			"";
		}
	}
}
