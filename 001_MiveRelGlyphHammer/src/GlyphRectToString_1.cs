/*
 * Formats a Rect using Rect.ToString(format) and publishes the string on the result plug. The Rect
 * must come through its socket, while the format string is optional and is otherwise taken from
 * local_format.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(string)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(string)})]
    [GlyphNodeAttribute("Rect/ToString",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="ToString (format)")]
    public class GlyphRectToString_1 : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        public string local_format;
            [GlyphDataSocketAttribute(typeof(string),true,"format","local_format",false,true,false)]
            public GlyphDataSocket formatSocket;

        public string retValue;
            [GlyphDataPlug(typeof(string),"ResultGetData",true,"String",false,false)]
            public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            // local_format is only replaced when its socket is active, so an unconnected format
            // reuses the previous one on every run.
            if(formatSocket.isItemActive){
                local_format=formatSocket.GetData<string>();
            }
            // The format string is applied to each numeric component, so "F1" shows one decimal
            // for x, y, width and height. The result is stored for ResultGetData.
            retValue=_refTarget.ToString(local_format);
            return base.Execute(addl);
        }
        public object ResultGetData(){
            return retValue;
        }

        public override string GetTooltip() {
            return @"String Rect.ToString(String format)

Returns a nicely formatted string for this Rect.

format
";
        }
	}
}
