/*
 * Graph node that takes a Toast input and gives a bool output saying whether that toast was
 * activated. The input is resolved only at pull time: the getter throws GlyphInvalidDataException
 * if the Toast socket is inactive, otherwise it fetches the Toast, stores it in _refTarget and
 * reads activated from it.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/Activated", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Activated_Get")]
    public class GlyphToastActivated_Get  : GlyphNoOp
    {
        
        // Holds the Toast fetched by the latest pull, and is overwritten on every call.
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  label: "Toast", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool), getDataName: "activated_GetData", hasPriority: true, label: "activated")]
		public GlyphDataPlug activatedPlug;
		public object activated_GetData()
		{
			// The target has no fallback field, so an inactive socket is treated as an error
			// rather than a default.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();
			return _refTarget.activated;
		}
        public override string GetTooltip()
        {
return 
@"activated

true if toast was activated by user.

";
        }
    }
}
