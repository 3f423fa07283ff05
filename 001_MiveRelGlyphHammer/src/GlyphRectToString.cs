/*
 * Formats a Rect as a string with the default Rect.ToString and exposes it on the result plug. The
 * Rect socket is mandatory and raises GlyphInvalidDataException when unconnected.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(string)})]
    [GlyphNode( "Rect/ToString",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="ToString ()")]
    public class GlyphRectToString : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        public string retValue;
            [GlyphDataPlug(typeof(string),"ResultGetData",true,"String",false,false)]
            public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            // The string is built in Execute and stored in retValue. ResultGetData hands on this
            // stored copy, so reading the plug before Execute gives whatever retValue held.
            retValue=_refTarget.ToString();
            return base.Execute(addl);
        }
        public object ResultGetData(){
            return retValue;
        }

        public override string GetTooltip() {
            return @"String Rect.ToString()

Returns a nicely formatted string for this Rect.

format
";
        }
	}
}
