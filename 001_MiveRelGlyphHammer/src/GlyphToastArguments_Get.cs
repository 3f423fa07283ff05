/*
 * Graph node that reads a Toast's arguments string as an output. When pulled, the getter requires
 * an active Toast socket and throws GlyphInvalidDataException otherwise. It then fetches the Toast
 * into _refTarget and returns its arguments property.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(string)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/Arguments", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Arguments_Get")]
    public class GlyphToastArguments_Get  : GlyphNoOp
    {
        
        // Cache of the Toast from the latest pull. It is not reused between pulls; each pull
        // fetches anew.
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  label: "Toast", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(string), getDataName: "arguments_GetData", hasPriority: true, label: "arguments")]
		public GlyphDataPlug argumentsPlug;
		public object arguments_GetData()
		{
			// No stored Toast is used as a fallback, so an unconnected input fails the pull.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();
			return _refTarget.arguments;
		}
        public override string GetTooltip()
        {
return 
@"arguments

Arguments to be passed for application when toast notification is activated.

";
        }
    }
}
