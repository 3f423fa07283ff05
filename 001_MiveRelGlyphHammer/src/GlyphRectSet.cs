/*
 * Overwrites all four components of a Rect with Rect.Set and passes the result on through
 * ResultGetData. The incoming Rect must be connected, yet none of its values survive, since Set
 * replaces x, y, width and height together.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(float),typeof(float),typeof(float),typeof(float)})]
    [GlyphNodeAttribute("Rect/Set",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Set (x, y, width, height)")]
    public class GlyphRectSet : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(UnityEngine.Rect), "ResultGetData", true, "Rect")]
            public GlyphDataPlug result;

        public float local_x;
            [GlyphDataSocket(typeof(float),true,"x","local_x",false,true,false)]
            public GlyphDataSocket xSocket;

        public float local_y;
            [GlyphDataSocket(typeof(float),true,"y","local_y",false,true,false)]
            public GlyphDataSocket ySocket;

        public float local_width;
            [GlyphDataSocket(typeof(float),true,"width","local_width",false,true,false)]
            public GlyphDataSocket widthSocket;

        public float local_height;
            [GlyphDataSocket(typeof(float),true,"height","local_height",false,true,false)]
            public GlyphDataSocket heightSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            // The required socket check runs first, so an unconnected Rect throws before any float
            // input is read.
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            // Each float socket is optional. An inactive one keeps its local field, so unconnected
            // components come from the stored values rather than from the incoming rect.
            if(xSocket.isItemActive){
                local_x=xSocket.GetData<float>();
            }
            if(ySocket.isItemActive){
                local_y=ySocket.GetData<float>();
            }
            if(widthSocket.isItemActive){
                local_width=widthSocket.GetData<float>();
            }
            if(heightSocket.isItemActive){
                local_height=heightSocket.GetData<float>();
            }
            // For example, incoming (5,5,5,5) with x 1, y 2, width 30 and height 40 gives
            // (1,2,30,40). A negative width or height is stored as given.
            _refTarget.Set(local_x,local_y,local_width,local_height);
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"Void Rect.Set(Float x, Float y, Float width, Float height)

Set components of an existing Rect.

x
y
width
height
";
        }
	}
}
