/*
 * Builds a Rect from four float bounds with Rect.MinMaxRect and keeps it in retValue for the
 * result plug. Execute fills the bounds and computes the rect. ResultGetData, which the plug
 * attribute names, returns whatever the last Execute stored.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(float),typeof(float),typeof(float),typeof(float)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Rect)})]
    [GlyphNodeAttribute("Rect/MinMaxRect",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="MinMaxRect (xmin, ymin, xmax, ymax)")]
    public class GlyphRectMinMaxRect : GlyphOp {
        public float local_xmin;
            [GlyphDataSocketAttribute(typeof(float),true,"xmin","local_xmin",false,true,false)]
            public GlyphDataSocket xminSocket;

        public float local_ymin;
            [GlyphDataSocketAttribute(typeof(float),true,"ymin","local_ymin",false,true,false)]
            public GlyphDataSocket yminSocket;

        public float local_xmax;
            [GlyphDataSocketAttribute(typeof(float),true,"xmax","local_xmax",false,true,false)]
            public GlyphDataSocket xmaxSocket;

        public float local_ymax;
            [GlyphDataSocketAttribute(typeof(float),true,"ymax","local_ymax",false,true,false)]
            public GlyphDataSocket ymaxSocket;

        public UnityEngine.Rect retValue;
            [GlyphDataPlug(typeof(UnityEngine.Rect),"ResultGetData",true,"Rect",false,false)]
            public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            // An inactive socket leaves its local field unchanged, so an unconnected bound uses
            // the field its socket attribute names, with the value it last held.
            if(xminSocket.isItemActive){
                local_xmin=xminSocket.GetData<float>();
            }
            if(yminSocket.isItemActive){
                local_ymin=yminSocket.GetData<float>();
            }
            if(xmaxSocket.isItemActive){
                local_xmax=xmaxSocket.GetData<float>();
            }
            if(ymaxSocket.isItemActive){
                local_ymax=ymaxSocket.GetData<float>();
            }
            // Width and height are the differences of the bounds, so xmin 1, ymin 2, xmax 5 and
            // ymax 8 give Rect(1, 2, 4, 6). Nothing reorders the bounds, so an xmax below xmin
            // yields a negative width.
            retValue=Rect.MinMaxRect(local_xmin,local_ymin,local_xmax,local_ymax);
            return base.Execute(addl);
        }
        // Returns the Rect boxed as object. It reflects the last Execute only, not the current
        // socket values.
        public object ResultGetData(){
            return retValue;
        }

        public override string GetTooltip() {
            return @"Rect Rect.MinMaxRect(Float xmin, Float ymin, Float xmax, Float ymax)

Creates a rectangle from min/max coordinate values.

xminThe minimum X coordinate.
yminThe minimum Y coordinate.
xmaxThe maximum X coordinate.
ymaxThe maximum Y coordinate.
A rectangle matching the specified coordinates.
";
        }
	}
}
