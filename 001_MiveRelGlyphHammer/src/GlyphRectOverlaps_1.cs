/*
 * Tests two Rects for overlap with Rect.Overlaps(other, allowInverse) and exposes the bool on the
 * result plug. The Rect socket is required and throws GlyphInvalidDataException when inactive. The
 * other rect and the flag each fall back to their stored fields when their sockets are inactive.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(UnityEngine.Rect),typeof(bool)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(bool)})]
    [GlyphNodeAttribute("Rect/Overlaps",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Overlaps (other, allowInverse)")]
    public class GlyphRectOverlaps_1 : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Rect local_other;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"other",(string)null,false,true,false)]
            public GlyphDataSocket otherSocket;

        public bool local_allowInverse;
            [GlyphDataSocket(typeof(bool),true,"allowInverse","local_allowInverse",false,true,false)]
            public GlyphDataSocket allowInverseSocket;

        public bool retValue;
            [GlyphDataPlug(typeof(bool),"ResultGetData",true,"Boolean",false,false)]
            public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            if(otherSocket.isItemActive){
                local_other=otherSocket.GetData<UnityEngine.Rect>();
            }
            // local_allowInverse keeps its last value when unconnected. When that stored flag is
            // false, the result matches the single-argument overload.
            if(allowInverseSocket.isItemActive){
                local_allowInverse=allowInverseSocket.GetData<bool>();
            }
            // With allowInverse true, Unity flips rects with a negative width or height before
            // testing. For example, other (10,10,-5,-5) is treated as spanning 5..10 on both axes,
            // so it overlaps (0,0,8,8), while without the flag the same test returns false.
            retValue=_refTarget.Overlaps(local_other,local_allowInverse);
            return base.Execute(addl);
        }
        // Returns the last computed bool, boxed.
        public object ResultGetData(){
            return retValue;
        }

        public override string GetTooltip() {
            return @"Bool Rect.Overlaps(Rect other, Bool allowInverse)

Returns true if the other rectangle overlaps this one. If allowInverse is present and true, the widths and heights of the Rects are allowed to take negative values (ie, the min value is greater than the max), and the test will still work.

otherOther rectangle to test overlapping with.
allowInverseDoes the test allow the widths and heights of the Rects to be negative?
";
        }
	}
}
