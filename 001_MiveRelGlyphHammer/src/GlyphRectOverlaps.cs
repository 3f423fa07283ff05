/*
 * Tests whether two Rects overlap and publishes the bool on the result plug. The priority Rect
 * socket must be connected, or Execute throws GlyphInvalidDataException. The other rect may be
 * left unconnected, in which case local_other keeps its previous value.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(UnityEngine.Rect)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(bool)})]
    [GlyphNode( "Rect/Overlaps",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Overlaps (other)")]
    public class GlyphRectOverlaps : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Rect local_other;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"other",(string)null,false,true,false)]
            public GlyphDataSocket otherSocket;

        public bool retValue;
            [GlyphDataPlug(typeof(bool),"ResultGetData",true,"Boolean",false,false)]
            public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // _refTarget is a copy of the incoming struct, and the test only reads it.
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            if(otherSocket.isItemActive){
                local_other=otherSocket.GetData<UnityEngine.Rect>();
            }
            // This overload does not normalize negative sizes, and edges that only touch do not
            // count. For example, (0,0,10,10) against (10,0,5,5) is false because 10 < 10 fails.
            retValue=_refTarget.Overlaps(local_other);
            return base.Execute(addl);
        }
        // Returns the bool stored by the last Execute, boxed as object.
        public object ResultGetData(){
            return retValue;
        }

        public override string GetTooltip() {
            return @"Bool Rect.Overlaps(Rect other)

Returns true if the other rectangle overlaps this one. If allowInverse is present and true, the widths and heights of the Rects are allowed to take negative values (ie, the min value is greater than the max), and the test will still work.

otherOther rectangle to test overlapping with.
allowInverseDoes the test allow the widths and heights of the Rects to be negative?
";
        }
	}
}
