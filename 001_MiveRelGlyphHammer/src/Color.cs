/*
 * Exposes UnityEngine Color and Color32 members as graph nodes, each class wrapping one constant,
 * one property read, one property write or one static or instance method. Nodes derived from
 * GlyphNoOp compute their value inside a *_GetData method every time that method is called,
 * reading the target socket at that moment. Nodes derived from GlyphOp do their work in Execute:
 * they pull inputs from sockets into public fields, store the outcome in a field, and return it
 * later through ResultGetData or a per-output getter, so a result only reflects the most recent
 * Execute. An inactive target socket makes a node throw GlyphInvalidDataException. An inactive
 * argument socket leaves the field's previously stored value in use. Each node also returns a
 * fixed tooltip string.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Constant node with no input sockets; white_GetData returns Color.white on every call, so
    /// this plug never depends on graph state.
    /// </summary>
    [GlyphNode("Color/White", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="White_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorWhite_Get: GlyphNoOp
    {

        /// <summary>
        /// 
        /// getter return:
        /// UnityEngine.Color 
        /// white
        /// Solid white. RGBA is (1, 1, 1, 1).
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "white_GetData", true, "white", 
            false, false)]
        public GlyphDataPlug whitePlug;
        // Returns a boxed Color. The attribute above refers to this method by the string
        // "white_GetData", so the method and that string must be renamed together.
        public object white_GetData()
        {
            return UnityEngine.Color.white; //white
        }
        
        // The tooltip text is the member name, a blank line, then the description, separated by
        // CRLF pairs; every node below follows the same layout.
        public override string GetTooltip()
        {
            return "white\r\n\r\nSolid white. RGBA is (1, 1, 1, 1).\r\n\r\n";
        }
	}
    

    /// <summary>
    /// Read-only property node: it reads the Color on _refTargetSocket when linear_GetData runs and
    /// converts that color from sRGB to linear space.
    /// </summary>
    [GlyphNode("Color/Linear", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Linear_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorLinear_Get: GlyphNoOp
    {
        // Holds the last Color read from the target socket; every call to linear_GetData
        // overwrites it before using it.
        public UnityEngine.Color _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "Color", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// 
        /// getter return:
        /// UnityEngine.Color 
        /// linear
        /// A linear value of an sRGB color.
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "linear_GetData", true, "linear", 
            false, false)]
        public GlyphDataPlug linearPlug;
        // Runs each time the linear plug is read, so the conversion is recomputed per read and
        // nothing is cached except _refTarget.
        public object linear_GetData()
        {
            // The target has no fallback: unlike the optional arguments of the Op nodes, an
            // inactive target socket aborts with GlyphInvalidDataException instead of reusing the
            // stored _refTarget.
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
            // Color.linear converts r, g and b from gamma (sRGB) to linear space and leaves alpha
            // unchanged. For example, a channel of 0.5 becomes about 0.214, while 0 and 1 stay as
            // they are.
            return _refTarget.linear; //linear
        }
        
        public override string GetTooltip()
        {
            return "linear\r\n\r\nA linear value of an sRGB color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Wraps Color.LerpUnclamped: t is not limited to 0..1, so values outside that range
    /// extrapolate beyond a or b.
    /// </summary>
    [GlyphNode("Color/LerpUnclamped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LerpUnclamped (a, b, t)")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color), typeof(UnityEngine.Color), typeof(float) })]
    public class GlyphColorLerpUnclamped: GlyphOp
    {
        // Last value of a. Execute overwrites it only when aSocket is active; otherwise the
        // earlier value is reused, which is default(Color), all zero, unless something else has
        // assigned it.
        public UnityEngine.Color local_a;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "a", "local_a", false, true, false)]
        public GlyphDataSocket aSocket;
        public UnityEngine.Color local_b;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "b", "local_b", false, true, false)]
        public GlyphDataSocket bSocket;
        // Interpolation factor, with the same keep-the-last-value rule as a and b.
        public float local_t;
        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;
            
        /// <summary>
        /// 
        /// method return:
        /// UnityEngine.Color 
        /// retValue
        /// null
        /// 
        /// </summary>
        public UnityEngine.Color retValue;
        // Output plug backed by retValue through ResultGetData. Reading it before any Execute
        // returns whatever retValue already holds.
        [GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color", false, false)]
        public GlyphDataPlug result;
        // Reads the three inputs, computes and caches the interpolation, then returns what the
        // base Execute returns.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(aSocket.isItemActive){ local_a = aSocket.GetData<UnityEngine.Color>(); }
            if(bSocket.isItemActive){ local_b = bSocket.GetData<UnityEngine.Color>(); }
            if(tSocket.isItemActive){ local_t = tSocket.GetData<float>(); }

            // Each channel, alpha included, becomes a + (b - a) * t. With a = black (0,0,0,1), b =
            // white (1,1,1,1) and t = 1.5, the result is (1.5,1.5,1.5,1), a Color outside the
            // usual 0..1 range; t = -0.5 gives (-0.5,-0.5,-0.5,1).
            retValue = UnityEngine.Color.LerpUnclamped(local_a,local_b,local_t);
        

            // retValue is assigned before this call, so the result plug already holds the new
            // value when the base Execute runs.
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
            
        public override string GetTooltip()
        {
            return "Color Color.LerpUnclamped(Color a, Color b, Float t)\r\n\r\nLinearly interpolates between colors a and b by t.\r\n\r\na\r\nb\r\nt\r\n";
        }
	}
    
    /// <summary>
    /// Wraps Color.RGBToHSV, a void method with three out parameters, and exposes each of them as
    /// its own float output plug: H, S and V.
    /// </summary>
    [GlyphNode("Color/RGBToHSV", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RGBToHSV (rgbColor, H, S, V)")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(float), typeof(float), typeof(float) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorRGBToHSV: GlyphOp
    {
        public UnityEngine.Color local_rgbColor;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "rgbColor", "local_rgbColor", false, true, false)]
        public GlyphDataSocket rgbColorSocket;
        /// <summary>
        /// 
        /// method return:
        /// Void 
        /// null
        /// null
        /// 
        /// </summary>
        public float HValue;
        // The H, S and V plugs each read their own field, and a single RGBToHSV call in Execute
        // fills all three together.
        [GlyphDataPlug(typeof(float), "HGetData", true, "H", false, false)]
        public GlyphDataPlug HPlug;
        public float SValue;
        [GlyphDataPlug(typeof(float), "SGetData", true, "S", false, false)]
        public GlyphDataPlug SPlug;
        public float VValue;
        [GlyphDataPlug(typeof(float), "VGetData", true, "V", false, false)]
        public GlyphDataPlug VPlug;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Optional input: when the socket is inactive, the previously stored local_rgbColor is
            // converted again.
            if(rgbColorSocket.isItemActive){ local_rgbColor = rgbColorSocket.GetData<UnityEngine.Color>(); }

            // Writes straight into the three fields through out, each in 0..1, with hue as a
            // fraction of a full turn. Pure red (1,0,0) gives H=0, S=1, V=1; pure blue (0,0,1)
            // gives H≈0.667 (240/360), S=1, V=1. Alpha is ignored.
            UnityEngine.Color.RGBToHSV(local_rgbColor,out HValue,out SValue,out VValue);
            return base.Execute(addl);
        }
        // These getters box the fields as they stand, so they report the results of the last
        // Execute, not a fresh conversion.
        public object HGetData(){return HValue;}
        public object SGetData(){return SValue;}
        public object VGetData(){return VValue;}
        public override string GetTooltip()
        {
            return "Void Color.RGBToHSV(Color rgbColor, Single& H, Single& S, Single& V)\r\n\r\nCalculates the hue, saturation and value of an RGB input color.\r\n\r\nrgbColorAn input color.\r\nHOutput variable for hue.\r\nSOutput variable for saturation.\r\nVOutput variable for value.\r\n";
        }
    }
    /// <summary>
    /// Constant node that returns Color.red on every call and reads no input.
    /// </summary>
    [GlyphNode("Color/Red", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Red_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorRed_Get: GlyphNoOp
    {

        /// <summary>
        /// 
        /// getter return:
        /// UnityEngine.Color 
        /// red
        /// Solid red. RGBA is (1, 0, 0, 1).
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "red_GetData", true, "red", 
            false, false)]
        public GlyphDataPlug redPlug;
        // Boxes the constant; nothing is cached because the value never changes.
        public object red_GetData()
        {
            return UnityEngine.Color.red; //red
        }
        
        public override string GetTooltip()
        {
            return "red\r\n\r\nSolid red. RGBA is (1, 0, 0, 1).\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Same layout as the LerpUnclamped node above, but wraps Color.Lerp, which clamps t to 0..1
    /// before blending.
    /// </summary>
    [GlyphNode("Color/Lerp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Lerp (a, b, t)")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color), typeof(UnityEngine.Color), typeof(float) })]
    public class GlyphColorLerp: GlyphOp
    {
        public UnityEngine.Color local_a;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "a", "local_a", false, true, false)]
        public GlyphDataSocket aSocket;
        public UnityEngine.Color local_b;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "b", "local_b", false, true, false)]
        public GlyphDataSocket bSocket;
        public float local_t;
        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;
            
        /// <summary>
        /// 
        /// method return:
        /// UnityEngine.Color 
        /// retValue
        /// null
        /// 
        /// </summary>
        public UnityEngine.Color retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Optional inputs: each field is refreshed only when its socket is active; otherwise
            // the stored value is used.
            if(aSocket.isItemActive){ local_a = aSocket.GetData<UnityEngine.Color>(); }
            if(bSocket.isItemActive){ local_b = bSocket.GetData<UnityEngine.Color>(); }
            if(tSocket.isItemActive){ local_t = tSocket.GetData<float>(); }

            // With a = black, b = white and t = 0.25, the result is (0.25,0.25,0.25,1). t = 1.5 is
            // treated as 1 and yields white; t = -2 is treated as 0 and yields black.
            retValue = UnityEngine.Color.Lerp(local_a,local_b,local_t);
        

            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
            
        public override string GetTooltip()
        {
            return "Color Color.Lerp(Color a, Color b, Float t)\r\n\r\nLinearly interpolates between colors a and b by t.\r\n\r\naColor a\r\nbColor b\r\ntFloat for combining a and b\r\n";
        }
	}
    
    /// <summary>
    /// Wraps the parameterless Color.ToString and puts the RGBA(...) text of the target color on
    /// the String output.
    /// </summary>
    [GlyphNode("Color/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ToString ()")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(System.String) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorToString: GlyphOp
    {
        public UnityEngine.Color _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "Color", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
            
        /// <summary>
        /// 
        /// method return:
        /// System.String 
        /// retValue
        /// null
        /// 
        /// </summary>
        public System.String retValue;
        [GlyphDataPlug(typeof(System.String), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target is required; an inactive socket throws instead of formatting a stale
            // _refTarget.
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color>();

            // The text is built during Execute, so the String plug reports the Color read at that
            // moment, not any later socket value.
            retValue = _refTarget.ToString();
        

            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
            
        public override string GetTooltip()
        {
            return "String Color.ToString()\r\n\r\nReturns a nicely formatted string of this color.\r\n\r\nformat\r\n";
        }
	}
    
    /// <summary>
    /// Shares the Color/ToString path and every GlyphNode argument with the parameterless node
    /// except functionSignature. It passes an extra format string to Color.ToString(format).
    /// </summary>
    [GlyphNode("Color/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ToString (format)")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(System.String) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color), typeof(System.String) })]
    public class GlyphColorToString_1: GlyphOp
    {
        public UnityEngine.Color _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "Color", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Format string for ToString. It keeps its previous value when formatSocket is inactive,
        // and is null on a newly constructed instance unless set elsewhere.
        public System.String local_format;
        [GlyphDataSocket(typeof(System.String), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
            
        /// <summary>
        /// 
        /// method return:
        /// System.String 
        /// retValue
        /// null
        /// 
        /// </summary>
        public System.String retValue;
        [GlyphDataPlug(typeof(System.String), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color>();

            if(formatSocket.isItemActive){ local_format = formatSocket.GetData<System.String>(); }

            // The format is applied to each of the four float components. For example, "F1" on
            // pure red gives RGBA(1.0, 0.0, 0.0, 1.0).
            retValue = _refTarget.ToString(local_format);
        

            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
            
        public override string GetTooltip()
        {
            return "String Color.ToString(String format)\r\n\r\nReturns a nicely formatted string of this color.\r\n\r\nformat\r\n";
        }
	}
    
    /// <summary>
    /// Read-only property node that exposes Color.maxColorComponent as a float, computed when its
    /// plug is read.
    /// </summary>
    [GlyphNode("Color/MaxColorComponent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaxColorComponent_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(float) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorMaxColorComponent_Get: GlyphNoOp
    {
        public UnityEngine.Color _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "Color", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// 
        /// getter return:
        /// System.Single 
        /// maxColorComponent
        /// Returns the maximum color component value: Max(r,g,b).
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(float), "maxColorComponent_GetData", true, "maxColorComponent", 
            false, false)]
        public GlyphDataPlug maxColorComponentPlug;
        // Reads the target socket on every call, so the answer follows the socket's current Color
        // rather than any earlier Execute.
        public object maxColorComponent_GetData()
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
            // Takes the largest of r, g and b and ignores alpha; for (0.2, 0.7, 0.4, 0.9) it
            // returns 0.7.
            return _refTarget.maxColorComponent; //maxColorComponent
        }
        
        public override string GetTooltip()
        {
            return "maxColorComponent\r\n\r\nReturns the maximum color component value: Max(r,g,b).\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Constant node that returns Color.magenta, (1,0,1,1), with no input to read.
    /// </summary>
    [GlyphNode("Color/Magenta", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Magenta_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorMagenta_Get: GlyphNoOp
    {

        /// <summary>
        /// 
        /// getter return:
        /// UnityEngine.Color 
        /// magenta
        /// Magenta. RGBA is (1, 0, 1, 1).
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "magenta_GetData", true, "magenta", 
            false, false)]
        public GlyphDataPlug magentaPlug;
        public object magenta_GetData()
        {
            return UnityEngine.Color.magenta; //magenta
        }
        
        public override string GetTooltip()
        {
            return "magenta\r\n\r\nMagenta. RGBA is (1, 0, 1, 1).\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Color32 alpha getter: returns the byte alpha of the Color32 on the target socket each time
    /// the plug is read.
    /// </summary>
    [GlyphNode("Color32/A", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="A_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(System.Byte) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32) })]
    public class GlyphColor32A_Get: GlyphNoOp
    {
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "Color32", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// 
        /// getter return:
        /// System.Byte 
        /// a
        /// Alpha component of the color.
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(System.Byte), "a_GetData", true, "a", 
            false, false)]
        public GlyphDataPlug aPlug;
        public object a_GetData()
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            // Returns a byte in 0..255 boxed as object. Unlike Color, Color32 channels are whole
            // numbers, so a fully opaque alpha is 255 rather than 1.
            return _refTarget.a; //a
        }
        
        public override string GetTooltip()
        {
            return "a\r\n\r\nAlpha component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Setter node for Color32.a, on the same Color32/A path as the getter and distinguished by
    /// functionSignature A_Set. Execute copies the target, replaces its alpha and offers the edited
    /// copy on the Color32 result plug.
    /// </summary>
    [GlyphNode("Color32/A", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="A_Set")]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32), typeof(System.Byte) })]
    public class GlyphColor32A: GlyphOp
    {
        // Working copy of the target. Color32 is a struct, so changing this field never alters the
        // value held upstream; the result plug is the only way the edit leaves this node.
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "Color32", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Returns the copy as last modified by Execute. Read before any Execute, it returns
        // whatever _refTarget already held.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Color32), "ResultGetData", true, "Color32")]
        public GlyphDataPlug result;
        public System.Byte local_a;
        [GlyphDataSocket(typeof(System.Byte), true, "a", "local_a", false, true, false)]
        public GlyphDataSocket aSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            // With aSocket inactive, local_a keeps its earlier value and is still written on the
            // next line. The alpha is therefore always replaced, with 0 on a new instance unless
            // local_a was set elsewhere.
            if(aSocket.isItemActive){ local_a = aSocket.GetData<System.Byte>(); }
            // Example: target (10, 20, 30, 255) with a = 128 puts (10, 20, 30, 128) on the result
            // plug.
            _refTarget.a = local_a;

            return base.Execute(addl);
        }
            
        public override string GetTooltip()
        {
            return "a\r\n\r\nAlpha component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Color32 blue getter, following the same read-on-demand pattern as the alpha getter.
    /// </summary>
    [GlyphNode("Color32/B", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="B_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(System.Byte) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32) })]
    public class GlyphColor32B_Get: GlyphNoOp
    {
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "Color32", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// 
        /// getter return:
        /// System.Byte 
        /// b
        /// Blue component of the color.
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(System.Byte), "b_GetData", true, "b", 
            false, false)]
        public GlyphDataPlug bPlug;
        public object b_GetData()
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            // Byte in 0..255, read from the socket on this call.
            return _refTarget.b; //b
        }
        
        public override string GetTooltip()
        {
            return "b\r\n\r\nBlue component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Setter for Color32.b. It uses the same copy, replace and return steps as the alpha setter,
    /// applied to the blue channel.
    /// </summary>
    [GlyphNode("Color32/B", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="B_Set")]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32), typeof(System.Byte) })]
    public class GlyphColor32B: GlyphOp
    {
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "Color32", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Color32), "ResultGetData", true, "Color32")]
        public GlyphDataPlug result;
        public System.Byte local_b;
        [GlyphDataSocket(typeof(System.Byte), true, "b", "local_b", false, true, false)]
        public GlyphDataSocket bSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            // An inactive bSocket reuses the stored local_b, and the following assignment still
            // overwrites blue with it.
            if(bSocket.isItemActive){ local_b = bSocket.GetData<System.Byte>(); }
            // Example: target (10, 20, 30, 255) with b = 200 gives (10, 20, 200, 255).
            _refTarget.b = local_b;

            return base.Execute(addl);
        }
            
        public override string GetTooltip()
        {
            return "b\r\n\r\nBlue component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Color32 green getter; it reads the target socket on each call.
    /// </summary>
    [GlyphNode("Color32/G", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="G_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(System.Byte) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32) })]
    public class GlyphColor32G_Get: GlyphNoOp
    {
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "Color32", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// 
        /// getter return:
        /// System.Byte 
        /// g
        /// Green component of the color.
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(System.Byte), "g_GetData", true, "g", 
            false, false)]
        public GlyphDataPlug gPlug;
        public object g_GetData()
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            return _refTarget.g; //g
        }
        
        public override string GetTooltip()
        {
            return "g\r\n\r\nGreen component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Setter for Color32.g. It copies the target, writes the green byte and exposes the copy
    /// through ResultGetData.
    /// </summary>
    [GlyphNode("Color32/G", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="G_Set")]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32), typeof(System.Byte) })]
    public class GlyphColor32G: GlyphOp
    {
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "Color32", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Color32), "ResultGetData", true, "Color32")]
        public GlyphDataPlug result;
        public System.Byte local_g;
        [GlyphDataSocket(typeof(System.Byte), true, "g", "local_g", false, true, false)]
        public GlyphDataSocket gSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            if(gSocket.isItemActive){ local_g = gSocket.GetData<System.Byte>(); }
            // Green is written unconditionally, either with the newly read byte or with the value
            // kept from an earlier run.
            _refTarget.g = local_g;

            return base.Execute(addl);
        }
            
        public override string GetTooltip()
        {
            return "g\r\n\r\nGreen component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Color32.Lerp wrapper: t is clamped to 0..1, and each byte channel is blended as a + (b - a)
    /// * t, then truncated back to a byte.
    /// </summary>
    [GlyphNode("Color32/Lerp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Lerp (a, b, t)")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color32) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32), typeof(UnityEngine.Color32), typeof(float) })]
    public class GlyphColor32Lerp: GlyphOp
    {
        // Execute fills local_a directly from aSocket when that socket is active; otherwise the
        // earlier value is blended.
        public UnityEngine.Color32 local_a;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "a", null, false, true, false)]
        public GlyphDataSocket aSocket;
        public UnityEngine.Color32 local_b;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "b", null, false, true, false)]
        public GlyphDataSocket bSocket;
        public float local_t;
        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;
            
        /// <summary>
        /// 
        /// method return:
        /// UnityEngine.Color32 
        /// retValue
        /// null
        /// 
        /// </summary>
        public UnityEngine.Color32 retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color32), "ResultGetData", true, "Color32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(aSocket.isItemActive){ local_a = aSocket.GetData<UnityEngine.Color32>(); }
            if(bSocket.isItemActive){ local_b = bSocket.GetData<UnityEngine.Color32>(); }
            if(tSocket.isItemActive){ local_t = tSocket.GetData<float>(); }

            // Example: a.r = 0, b.r = 255 and t = 0.5 give 127.5, which is truncated to 127. With
            // t = 2, the factor is clamped to 1 and the channel becomes 255.
            retValue = UnityEngine.Color32.Lerp(local_a,local_b,local_t);
        

            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
            
        public override string GetTooltip()
        {
            return "Color32 Color32.Lerp(Color32 a, Color32 b, Float t)\r\n\r\nLinearly interpolates between colors a and b by t.\r\n\r\na\r\nb\r\nt\r\n";
        }
	}
    
    /// <summary>
    /// Same as the Color32 Lerp node, except that t is passed through without clamping, so the
    /// blend can extrapolate.
    /// </summary>
    [GlyphNode("Color32/LerpUnclamped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LerpUnclamped (a, b, t)")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color32) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32), typeof(UnityEngine.Color32), typeof(float) })]
    public class GlyphColor32LerpUnclamped: GlyphOp
    {
        public UnityEngine.Color32 local_a;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "a", null, false, true, false)]
        public GlyphDataSocket aSocket;
        public UnityEngine.Color32 local_b;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "b", null, false, true, false)]
        public GlyphDataSocket bSocket;
        public float local_t;
        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;
            
        /// <summary>
        /// 
        /// method return:
        /// UnityEngine.Color32 
        /// retValue
        /// null
        /// 
        /// </summary>
        public UnityEngine.Color32 retValue;
        [GlyphDataPlug(typeof(UnityEngine.Color32), "ResultGetData", true, "Color32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(aSocket.isItemActive){ local_a = aSocket.GetData<UnityEngine.Color32>(); }
            if(bSocket.isItemActive){ local_b = bSocket.GetData<UnityEngine.Color32>(); }
            if(tSocket.isItemActive){ local_t = tSocket.GetData<float>(); }

            // t outside 0..1 extends past the endpoints. With a.r = 100, b.r = 200, t = 1.2 gives
            // 220; t = -0.5 gives 50.
            retValue = UnityEngine.Color32.LerpUnclamped(local_a,local_b,local_t);
        

            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
            
        public override string GetTooltip()
        {
            return "Color32 Color32.LerpUnclamped(Color32 a, Color32 b, Float t)\r\n\r\nLinearly interpolates between colors a and b by t.\r\n\r\na\r\nb\r\nt\r\n";
        }
	}
    
    /// <summary>
    /// Constant node for Color.yellow, whose exact RGBA values appear in its description.
    /// </summary>
    [GlyphNode("Color/Yellow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Yellow_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorYellow_Get: GlyphNoOp
    {

        /// <summary>
        /// 
        /// getter return:
        /// UnityEngine.Color 
        /// yellow
        /// Yellow. RGBA is (1, 0.92, 0.016, 1), but the color is nice to look at!
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "yellow_GetData", true, "yellow", 
            false, false)]
        public GlyphDataPlug yellowPlug;
        public object yellow_GetData()
        {
            return UnityEngine.Color.yellow; //yellow
        }
        
        public override string GetTooltip()
        {
            return "yellow\r\n\r\nYellow. RGBA is (1, 0.92, 0.016, 1), but the color is nice to look at!\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Getter for the float red channel of the Color on the target socket, evaluated each time the
    /// plug is read.
    /// </summary>
    [GlyphNode("Color/R", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="R_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(float) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color) })]
    public class GlyphColorR_Get: GlyphNoOp
    {
        public UnityEngine.Color _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "Color", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// 
        /// getter return:
        /// System.Single 
        /// r
        /// Red component of the color.
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(float), "r_GetData", true, "r", 
            false, false)]
        public GlyphDataPlug rPlug;
        public object r_GetData()
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
            // r is a float, usually in 0..1 but not limited to it. A Color produced by
            // LerpUnclamped can carry a value such as 1.5 here.
            return _refTarget.r; //r
        }
        
        public override string GetTooltip()
        {
            return "r\r\n\r\nRed component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Setter for Color.r. Execute copies the target Color, replaces r and exposes the copy on the
    /// Color result plug.
    /// </summary>
    [GlyphNode("Color/R", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="R_Set")]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color), typeof(System.Single) })]
    public class GlyphColorR: GlyphOp
    {
        // Struct copy of the target; the edit stays local to this node until the result plug is
        // read.
        public UnityEngine.Color _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "Color", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color")]
        public GlyphDataPlug result;
        public float local_r;
        [GlyphDataSocket(typeof(float), true, "r", "local_r", false, true, false)]
        public GlyphDataSocket rSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color>();
            // Optional: with rSocket inactive, the stored local_r is reused, and the following
            // assignment still overwrites r.
            if(rSocket.isItemActive){ local_r = rSocket.GetData<System.Single>(); }
            // Example: target (0.2, 0.4, 0.6, 1) with r = 0.9 gives (0.9, 0.4, 0.6, 1). Nothing is
            // clamped here, so r = 2 is stored as 2.
            _refTarget.r = local_r;

            return base.Execute(addl);
        }
            
        public override string GetTooltip()
        {
            return "r\r\n\r\nRed component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Getter for the byte red channel of a Color32, read from the target socket on every call.
    /// </summary>
    [GlyphNode("Color32/R", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="R_Get")]
    [GlyphSupportsSocket(new System.Type[]{ typeof(System.Byte) })]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32) })]
    public class GlyphColor32R_Get: GlyphNoOp
    {
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "Color32", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// 
        /// getter return:
        /// System.Byte 
        /// r
        /// Red component of the color.
        /// 
        /// </summary>
        [GlyphDataPlug(typeof(System.Byte), "r_GetData", true, "r", 
            false, false)]
        public GlyphDataPlug rPlug;
        public object r_GetData()
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            return _refTarget.r; //r
        }
        
        public override string GetTooltip()
        {
            return "r\r\n\r\nRed component of the color.\r\n\r\n";
        }
	}
    
    /// <summary>
    /// Setter for Color32.r. It copies the target, writes the red byte and returns the copy through
    /// ResultGetData.
    /// </summary>
    [GlyphNode("Color32/R", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="R_Set")]
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Color32), typeof(System.Byte) })]
    public class GlyphColor32R: GlyphOp
    {
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Color32), true, "Color32", null,false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Color32), "ResultGetData", true, "Color32")]
        public GlyphDataPlug result;
        public System.Byte local_r;
        [GlyphDataSocket(typeof(System.Byte), true, "r", "local_r", false, true, false)]
        public GlyphDataSocket rSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            // An inactive rSocket keeps the earlier local_r, which the next line still writes into
            // the copy.
            if(rSocket.isItemActive){ local_r = rSocket.GetData<System.Byte>(); }
            // Example: target (10, 20, 30, 255) with r = 250 gives (250, 20, 30, 255) on the
            // result plug.
            _refTarget.r = local_r;

            return base.Execute(addl);
        }
            
        public override string GetTooltip()
        {
            return "r\r\n\r\nRed component of the color.\r\n\r\n";
        }
	}
}
