/*
 * Wraps UnityEngine.Random as graph nodes that all draw from, or change, the one global generator.
 * Nodes deriving from GlyphOp work in Execute: each copies its active input sockets into local_
 * fields, calls the Random member, stores the result in retValue and returns base.Execute, while
 * ResultGetData later hands out the stored value. Nodes deriving from GlyphNoOp have no Execute
 * override and draw a fresh value each time their data function is called. Because InitState and
 * the state setter reset the shared generator, their place in execution order decides which
 * sequence every later draw sees.
 */
#pragma warning disable CS1591

using MiveRel.GlyphHammer;

using System;

using UnityEngine;

using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{

// <GlyphNode type="RandomColorHSV" FunctionSignature="ColorHSV ()" />

[GlyphSupportsSocket(new Type[] { typeof(Color)})]
[GlyphNode
(
    "Random/ColorHSV", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "ColorHSV ()"
)]
public class GlyphRandomColorHSV : GlyphOp
{
// Holds the colour from the latest Execute; until Execute first runs it is default(Color), with
// all four channels 0.
public Color retValue; // Return value
    /* <GlyphPlug type="Data" returnType="Color" name="Color"/> */
    [GlyphDataPlug(
        typeof(Color),
        "ResultGetData",
        true,
        "Color",
        false, false
    )]
    public GlyphDataPlug result;
    

// A new colour is made only when Execute runs, so reading the plug several times between
// executions returns the same colour.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        retValue = Random.ColorHSV( );
		
			
    return base.Execute(addl);
}
// Boxes retValue, so the caller gets an object that has to be unboxed as Color.
public object ResultGetData()
{
    return this.retValue;
}

public override string GetTooltip()
{
    // The same text serves all five ColorHSV nodes, so it lists all eight range parameters
    // whatever this node takes.
    return "Color Random.ColorHSV()\r\n\r\nGenerates a random color from HSV and alpha ranges.\r\n\r\nhueMinMinimum hue [0..1].\r\nhueMaxMaximum hue [0..1].\r\nsaturationMinMinimum saturation [0..1].\r\nsaturationMaxMaximum saturation[0..1].\r\nvalueMinMinimum value [0..1].\r\nvalueMaxMaximum value [0..1].\r\nalphaMinMinimum alpha [0..1].\r\nalphaMaxMaximum alpha [0..1].\r\nA random color with HSV and alpha values in the input ranges.\r\n";
}
}

// <GlyphNode type="RandomColorHSV_1" FunctionSignature="ColorHSV (hueMin, hueMax)" />

[GlyphSupportsPlug(new Type[] {
    typeof(float),
    typeof(float)})]
[GlyphSupportsSocket(new Type[] { typeof(Color)})]
[GlyphNode
(
    "Random/ColorHSV", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "ColorHSV (hueMin, hueMax)"
)]
public class GlyphRandomColorHSV_1 : GlyphOp
{
// Lower hue bound passed to ColorHSV. It is overwritten only when hueMinSocket is active, so an
// unconnected socket reuses the previous value, which is 0 on a first run.
public float local_hueMin; // local_variable
    /* <GlyphSocket type="Data" nickname="hueMin" name="local_hueMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "hueMin",
        "local_hueMin",
        false, true, false
    )]
    public GlyphDataSocket hueMinSocket;
    
// Same rule as local_hueMin; with both left at 0, every colour drawn has hue 0.
public float local_hueMax; // local_variable
    /* <GlyphSocket type="Data" nickname="hueMax" name="local_hueMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "hueMax",
        "local_hueMax",
        false, true, false
    )]
    public GlyphDataSocket hueMaxSocket;
    
// Colour from the last Execute, kept between runs so ResultGetData can return it any number of
// times.
public Color retValue; // Return value
    /* <GlyphPlug type="Data" returnType="Color" name="Color"/> */
    [GlyphDataPlug(
        typeof(Color),
        "ResultGetData",
        true,
        "Color",
        false, false
    )]
    public GlyphDataPlug result;
    

// Each socket is read only if active, then one ColorHSV call uses whatever the locals hold. For
// example, hueMin 0.2 and hueMax 0.4 both connected give hues between 0.2 and 0.4.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        if ( hueMinSocket.isItemActive )
        {
             local_hueMin = hueMinSocket.GetData<float>();
        }
        if ( hueMaxSocket.isItemActive )
        {
             local_hueMax = hueMaxSocket.GetData<float>();
        }
        // One draw per Execute. A bound whose socket was inactive this time still carries its
        // value from an earlier run.
        retValue = Random.ColorHSV( local_hueMin, local_hueMax );
		
			
    return base.Execute(addl);
}
public object ResultGetData()
{
    return this.retValue;
}

public override string GetTooltip()
{
    return "Color Random.ColorHSV(Float hueMin, Float hueMax)\r\n\r\nGenerates a random color from HSV and alpha ranges.\r\n\r\nhueMinMinimum hue [0..1].\r\nhueMaxMaximum hue [0..1].\r\nsaturationMinMinimum saturation [0..1].\r\nsaturationMaxMaximum saturation[0..1].\r\nvalueMinMinimum value [0..1].\r\nvalueMaxMaximum value [0..1].\r\nalphaMinMinimum alpha [0..1].\r\nalphaMaxMaximum alpha [0..1].\r\nA random color with HSV and alpha values in the input ranges.\r\n";
}
}

// <GlyphNode type="RandomColorHSV_2" FunctionSignature="ColorHSV (hueMin, hueMax, saturationMin, saturationMax)" />

[GlyphSupportsPlug(new Type[] {
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float)})]
[GlyphSupportsSocket(new Type[] { typeof(Color)})]
[GlyphNode
(
    "Random/ColorHSV", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "ColorHSV (hueMin, hueMax, saturationMin, saturationMax)"
)]
public class GlyphRandomColorHSV_2 : GlyphOp
{
// As in the two-bound node, each local_ field here keeps its last value when its socket is
// inactive.
public float local_hueMin; // local_variable
    /* <GlyphSocket type="Data" nickname="hueMin" name="local_hueMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "hueMin",
        "local_hueMin",
        false, true, false
    )]
    public GlyphDataSocket hueMinSocket;
    
public float local_hueMax; // local_variable
    /* <GlyphSocket type="Data" nickname="hueMax" name="local_hueMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "hueMax",
        "local_hueMax",
        false, true, false
    )]
    public GlyphDataSocket hueMaxSocket;
    
// Saturation bounds, read and kept under the same rule as the hue bounds.
public float local_saturationMin; // local_variable
    /* <GlyphSocket type="Data" nickname="saturationMin" name="local_saturationMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "saturationMin",
        "local_saturationMin",
        false, true, false
    )]
    public GlyphDataSocket saturationMinSocket;
    
public float local_saturationMax; // local_variable
    /* <GlyphSocket type="Data" nickname="saturationMax" name="local_saturationMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "saturationMax",
        "local_saturationMax",
        false, true, false
    )]
    public GlyphDataSocket saturationMaxSocket;
    
public Color retValue; // Return value
    /* <GlyphPlug type="Data" returnType="Color" name="Color"/> */
    [GlyphDataPlug(
        typeof(Color),
        "ResultGetData",
        true,
        "Color",
        false, false
    )]
    public GlyphDataPlug result;
    

// With the saturation sockets unconnected on a first run, both saturation bounds are 0. Every
// colour then comes out as a grey, since zero saturation removes the hue.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        if ( hueMinSocket.isItemActive )
        {
             local_hueMin = hueMinSocket.GetData<float>();
        }
        if ( hueMaxSocket.isItemActive )
        {
             local_hueMax = hueMaxSocket.GetData<float>();
        }
        if ( saturationMinSocket.isItemActive )
        {
             local_saturationMin = saturationMinSocket.GetData<float>();
        }
        if ( saturationMaxSocket.isItemActive )
        {
             local_saturationMax = saturationMaxSocket.GetData<float>();
        }
        // Passes the two pairs in hue, saturation order; value and alpha are left to ColorHSV's
        // own defaults for this overload.
        retValue = Random.ColorHSV( local_hueMin, local_hueMax, local_saturationMin, local_saturationMax );
		
			
    return base.Execute(addl);
}
// Boxes the colour from the latest Execute, which is a default Color with all channels 0 until
// then.
public object ResultGetData()
{
    return this.retValue;
}

public override string GetTooltip()
{
    return "Color Random.ColorHSV(Float hueMin, Float hueMax, Float saturationMin, Float saturationMax)\r\n\r\nGenerates a random color from HSV and alpha ranges.\r\n\r\nhueMinMinimum hue [0..1].\r\nhueMaxMaximum hue [0..1].\r\nsaturationMinMinimum saturation [0..1].\r\nsaturationMaxMaximum saturation[0..1].\r\nvalueMinMinimum value [0..1].\r\nvalueMaxMaximum value [0..1].\r\nalphaMinMinimum alpha [0..1].\r\nalphaMaxMaximum alpha [0..1].\r\nA random color with HSV and alpha values in the input ranges.\r\n";
}
}

// <GlyphNode type="RandomColorHSV_3" FunctionSignature="ColorHSV (hueMin, hueMax, saturationMin, saturationMax, valueMin, valueMax)" />

[GlyphSupportsPlug(new Type[] {
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float)})]
[GlyphSupportsSocket(new Type[] { typeof(Color)})]
[GlyphNode
(
    "Random/ColorHSV", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "ColorHSV (hueMin, hueMax, saturationMin, saturationMax, valueMin, valueMax)"
)]
public class GlyphRandomColorHSV_3 : GlyphOp
{
public float local_hueMin; // local_variable
    /* <GlyphSocket type="Data" nickname="hueMin" name="local_hueMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "hueMin",
        "local_hueMin",
        false, true, false
    )]
    public GlyphDataSocket hueMinSocket;
    
public float local_hueMax; // local_variable
    /* <GlyphSocket type="Data" nickname="hueMax" name="local_hueMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "hueMax",
        "local_hueMax",
        false, true, false
    )]
    public GlyphDataSocket hueMaxSocket;
    
public float local_saturationMin; // local_variable
    /* <GlyphSocket type="Data" nickname="saturationMin" name="local_saturationMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "saturationMin",
        "local_saturationMin",
        false, true, false
    )]
    public GlyphDataSocket saturationMinSocket;
    
public float local_saturationMax; // local_variable
    /* <GlyphSocket type="Data" nickname="saturationMax" name="local_saturationMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "saturationMax",
        "local_saturationMax",
        false, true, false
    )]
    public GlyphDataSocket saturationMaxSocket;
    
// Value bounds; on a first run with these sockets inactive, both are 0.
public float local_valueMin; // local_variable
    /* <GlyphSocket type="Data" nickname="valueMin" name="local_valueMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "valueMin",
        "local_valueMin",
        false, true, false
    )]
    public GlyphDataSocket valueMinSocket;
    
public float local_valueMax; // local_variable
    /* <GlyphSocket type="Data" nickname="valueMax" name="local_valueMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "valueMax",
        "local_valueMax",
        false, true, false
    )]
    public GlyphDataSocket valueMaxSocket;
    
public Color retValue; // Return value
    /* <GlyphPlug type="Data" returnType="Color" name="Color"/> */
    [GlyphDataPlug(
        typeof(Color),
        "ResultGetData",
        true,
        "Color",
        false, false
    )]
    public GlyphDataPlug result;
    

// If valueMin and valueMax were never connected, both stay 0 and every colour is black, because a
// value of 0 gives black whatever the hue and saturation.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        if ( hueMinSocket.isItemActive )
        {
             local_hueMin = hueMinSocket.GetData<float>();
        }
        if ( hueMaxSocket.isItemActive )
        {
             local_hueMax = hueMaxSocket.GetData<float>();
        }
        if ( saturationMinSocket.isItemActive )
        {
             local_saturationMin = saturationMinSocket.GetData<float>();
        }
        if ( saturationMaxSocket.isItemActive )
        {
             local_saturationMax = saturationMaxSocket.GetData<float>();
        }
        if ( valueMinSocket.isItemActive )
        {
             local_valueMin = valueMinSocket.GetData<float>();
        }
        if ( valueMaxSocket.isItemActive )
        {
             local_valueMax = valueMaxSocket.GetData<float>();
        }
        // Argument order must match ColorHSV's hue, saturation and value pairs. All six are float,
        // so swapped arguments would still compile.
        retValue = Random.ColorHSV( local_hueMin, local_hueMax, local_saturationMin, local_saturationMax, local_valueMin, local_valueMax );
		
			
    return base.Execute(addl);
}
// Returns the stored colour, not a fresh draw.
public object ResultGetData()
{
    return this.retValue;
}

public override string GetTooltip()
{
    return "Color Random.ColorHSV(Float hueMin, Float hueMax, Float saturationMin, Float saturationMax, Float valueMin, Float valueMax)\r\n\r\nGenerates a random color from HSV and alpha ranges.\r\n\r\nhueMinMinimum hue [0..1].\r\nhueMaxMaximum hue [0..1].\r\nsaturationMinMinimum saturation [0..1].\r\nsaturationMaxMaximum saturation[0..1].\r\nvalueMinMinimum value [0..1].\r\nvalueMaxMaximum value [0..1].\r\nalphaMinMinimum alpha [0..1].\r\nalphaMaxMaximum alpha [0..1].\r\nA random color with HSV and alpha values in the input ranges.\r\n";
}
}

// <GlyphNode type="RandomColorHSV_4" FunctionSignature="ColorHSV (hueMin, hueMax, saturationMin, saturationMax, valueMin, valueMax, alphaMin, alphaMax)" />

[GlyphSupportsPlug(new Type[] {
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float),
    typeof(float)})]
[GlyphSupportsSocket(new Type[] { typeof(Color)})]
[GlyphNode
(
    "Random/ColorHSV", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "ColorHSV (hueMin, hueMax, saturationMin, saturationMax, valueMin, valueMax, alphaMin, alphaMax)"
)]
public class GlyphRandomColorHSV_4 : GlyphOp
{
public float local_hueMin; // local_variable
    /* <GlyphSocket type="Data" nickname="hueMin" name="local_hueMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "hueMin",
        "local_hueMin",
        false, true, false
    )]
    public GlyphDataSocket hueMinSocket;
    
public float local_hueMax; // local_variable
    /* <GlyphSocket type="Data" nickname="hueMax" name="local_hueMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "hueMax",
        "local_hueMax",
        false, true, false
    )]
    public GlyphDataSocket hueMaxSocket;
    
public float local_saturationMin; // local_variable
    /* <GlyphSocket type="Data" nickname="saturationMin" name="local_saturationMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "saturationMin",
        "local_saturationMin",
        false, true, false
    )]
    public GlyphDataSocket saturationMinSocket;
    
public float local_saturationMax; // local_variable
    /* <GlyphSocket type="Data" nickname="saturationMax" name="local_saturationMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "saturationMax",
        "local_saturationMax",
        false, true, false
    )]
    public GlyphDataSocket saturationMaxSocket;
    
public float local_valueMin; // local_variable
    /* <GlyphSocket type="Data" nickname="valueMin" name="local_valueMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "valueMin",
        "local_valueMin",
        false, true, false
    )]
    public GlyphDataSocket valueMinSocket;
    
public float local_valueMax; // local_variable
    /* <GlyphSocket type="Data" nickname="valueMax" name="local_valueMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "valueMax",
        "local_valueMax",
        false, true, false
    )]
    public GlyphDataSocket valueMaxSocket;
    
// Alpha bounds; left unconnected on a first run, both are 0, so every colour drawn is fully
// transparent.
public float local_alphaMin; // local_variable
    /* <GlyphSocket type="Data" nickname="alphaMin" name="local_alphaMin" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "alphaMin",
        "local_alphaMin",
        false, true, false
    )]
    public GlyphDataSocket alphaMinSocket;
    
public float local_alphaMax; // local_variable
    /* <GlyphSocket type="Data" nickname="alphaMax" name="local_alphaMax" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "alphaMax",
        "local_alphaMax",
        false, true, false
    )]
    public GlyphDataSocket alphaMaxSocket;
    
// Holds the colour from the last Execute; reading the plug does not redraw.
public Color retValue; // Return value
    /* <GlyphPlug type="Data" returnType="Color" name="Color"/> */
    [GlyphDataPlug(
        typeof(Color),
        "ResultGetData",
        true,
        "Color",
        false, false
    )]
    public GlyphDataPlug result;
    

// Each of the eight sockets is checked separately, so a partly wired node mixes fresh inputs with
// values kept from earlier runs. For example, if only hue is wired after a run that set value to
// 0.5..1, the 0.5..1 value range is kept.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        if ( hueMinSocket.isItemActive )
        {
             local_hueMin = hueMinSocket.GetData<float>();
        }
        if ( hueMaxSocket.isItemActive )
        {
             local_hueMax = hueMaxSocket.GetData<float>();
        }
        if ( saturationMinSocket.isItemActive )
        {
             local_saturationMin = saturationMinSocket.GetData<float>();
        }
        if ( saturationMaxSocket.isItemActive )
        {
             local_saturationMax = saturationMaxSocket.GetData<float>();
        }
        if ( valueMinSocket.isItemActive )
        {
             local_valueMin = valueMinSocket.GetData<float>();
        }
        if ( valueMaxSocket.isItemActive )
        {
             local_valueMax = valueMaxSocket.GetData<float>();
        }
        if ( alphaMinSocket.isItemActive )
        {
             local_alphaMin = alphaMinSocket.GetData<float>();
        }
        if ( alphaMaxSocket.isItemActive )
        {
             local_alphaMax = alphaMaxSocket.GetData<float>();
        }
        // Alpha is the last pair and is drawn within its own bounds, apart from the three HSV
        // pairs.
        retValue = Random.ColorHSV( local_hueMin, local_hueMax, local_saturationMin, local_saturationMax, local_valueMin, local_valueMax, local_alphaMin, local_alphaMax );
		
			
    return base.Execute(addl);
}
public object ResultGetData()
{
    return this.retValue;
}

public override string GetTooltip()
{
    return "Color Random.ColorHSV(Float hueMin, Float hueMax, Float saturationMin, Float saturationMax, Float valueMin, Float valueMax, Float alphaMin, Float alphaMax)\r\n\r\nGenerates a random color from HSV and alpha ranges.\r\n\r\nhueMinMinimum hue [0..1].\r\nhueMaxMaximum hue [0..1].\r\nsaturationMinMinimum saturation [0..1].\r\nsaturationMaxMaximum saturation[0..1].\r\nvalueMinMinimum value [0..1].\r\nvalueMaxMaximum value [0..1].\r\nalphaMinMinimum alpha [0..1].\r\nalphaMaxMaximum alpha [0..1].\r\nA random color with HSV and alpha values in the input ranges.\r\n";
}
}

// <GlyphNode type="RandomInitState" FunctionSignature="InitState (seed)" />

[GlyphSupportsPlug(new Type[] {
    typeof(int)})]

[GlyphNode
(
    "Random/InitState", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "InitState (seed)"
)]
public class GlyphRandomInitState : GlyphOp
{
// Seed handed to Random.InitState; it is kept from the previous run when seedSocket is inactive,
// and is 0 on a first run.
public int local_seed; // local_variable
    /* <GlyphSocket type="Data" nickname="seed" name="local_seed" dataType="Int32"/> */
    [GlyphDataSocket(
        typeof(int), true,
        "seed",
        "local_seed",
        false, true, false
    )]
    public GlyphDataSocket seedSocket;
    

// Reseeds the global generator every time it runs, so two runs with the same seed make the draws
// that follow repeat. Placing this node after the draws it should govern leaves those draws
// unaffected.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        if ( seedSocket.isItemActive )
        {
             local_seed = seedSocket.GetData<int>();
        }
        Random.InitState( local_seed );
		
			
    return base.Execute(addl);
}

public override string GetTooltip()
{
    return "Void Random.InitState(Int seed)\r\n\r\nInitializes the random number generator state with a seed.\r\n\r\nseedSeed used to initialize the random number generator.\r\n";
}
}

// <GlyphNode type="RandomInsideUnitCircle_Get" FunctionSignature="InsideUnitCircle_Get" />

[GlyphSupportsSocket(new Type[] { typeof(Vector2)})]
[GlyphNode
(
    "Random/InsideUnitCircle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "InsideUnitCircle_Get"
)]
public class GlyphRandomInsideUnitCircle_Get : GlyphNoOp
{
    
    /* <GlyphPlug type="Data" returnType="Vector2" name="insideUnitCircle"/> */
    [GlyphDataPlug(
        typeof(Vector2),
        "insideUnitCircle_GetData",
        true,
        "insideUnitCircle",
        false, false
    )]
    public GlyphDataPlug insideUnitCirclePlug;
    
// Each call draws anew from the global generator, so two readers of this plug in one pass get
// different points and advance the shared sequence. The Vector2 is boxed as object.
public object insideUnitCircle_GetData()
{
    return Random.insideUnitCircle;
}

public override string GetTooltip()
{
    return "insideUnitCircle\r\n\r\nReturns a random point inside a circle with radius 1 (Read Only).\r\n\r\n";
}
}

// <GlyphNode type="RandomInsideUnitSphere_Get" FunctionSignature="InsideUnitSphere_Get" />

[GlyphSupportsSocket(new Type[] { typeof(Vector3)})]
[GlyphNode
(
    "Random/InsideUnitSphere", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "InsideUnitSphere_Get"
)]
public class GlyphRandomInsideUnitSphere_Get : GlyphNoOp
{
    
    /* <GlyphPlug type="Data" returnType="Vector3" name="insideUnitSphere"/> */
    [GlyphDataPlug(
        typeof(Vector3),
        "insideUnitSphere_GetData",
        true,
        "insideUnitSphere",
        false, false
    )]
    public GlyphDataPlug insideUnitSpherePlug;
    
// Draws a point of length at most 1 on every call. Reading it also moves the global generator on,
// which shifts the draws that follow an InitState.
public object insideUnitSphere_GetData()
{
    return Random.insideUnitSphere;
}

public override string GetTooltip()
{
    return "insideUnitSphere\r\n\r\nReturns a random point inside a sphere with radius 1 (Read Only).\r\n\r\n";
}
}

// <GlyphNode type="RandomOnUnitSphere_Get" FunctionSignature="OnUnitSphere_Get" />

[GlyphSupportsSocket(new Type[] { typeof(Vector3)})]
[GlyphNode
(
    "Random/OnUnitSphere", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "OnUnitSphere_Get"
)]
public class GlyphRandomOnUnitSphere_Get : GlyphNoOp
{
    
    /* <GlyphPlug type="Data" returnType="Vector3" name="onUnitSphere"/> */
    [GlyphDataPlug(
        typeof(Vector3),
        "onUnitSphere_GetData",
        true,
        "onUnitSphere",
        false, false
    )]
    public GlyphDataPlug onUnitSpherePlug;
    
// Unlike the inside-sphere node, the point returned has length 1; a new one is drawn on every
// call.
public object onUnitSphere_GetData()
{
    return Random.onUnitSphere;
}

public override string GetTooltip()
{
    return "onUnitSphere\r\n\r\nReturns a random point on the surface of a sphere with radius 1 (Read Only).\r\n\r\n";
}
}

// <GlyphNode type="RandomRange" FunctionSignature="Range (min, max)" />

[GlyphSupportsPlug(new Type[] {
    typeof(float),
    typeof(float)})]
[GlyphSupportsSocket(new Type[] { typeof(float)})]
[GlyphNode
(
    "Random/Range", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Range (min, max)"
)]
public class GlyphRandomRange : GlyphOp
{
// Lower bound; like the other local_ fields, it keeps its last value when its socket is inactive.
public float local_min; // local_variable
    /* <GlyphSocket type="Data" nickname="min" name="local_min" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "min",
        "local_min",
        false, true, false
    )]
    public GlyphDataSocket minSocket;
    
public float local_max; // local_variable
    /* <GlyphSocket type="Data" nickname="max" name="local_max" dataType="Single"/> */
    [GlyphDataSocket(
        typeof(float), true,
        "max",
        "local_max",
        false, true, false
    )]
    public GlyphDataSocket maxSocket;
    
// Float result of the last Execute, boxed by ResultGetData; it is 0 before any run.
public float retValue; // Return value
    /* <GlyphPlug type="Data" returnType="Single" name="Single"/> */
    [GlyphDataPlug(
        typeof(float),
        "ResultGetData",
        true,
        "Single",
        false, false
    )]
    public GlyphDataPlug result;
    

// Float overload, so both ends can be returned: min 1 and max 2 can give exactly 2, unlike the int
// node.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        if ( minSocket.isItemActive )
        {
             local_min = minSocket.GetData<float>();
        }
        if ( maxSocket.isItemActive )
        {
             local_max = maxSocket.GetData<float>();
        }
        // local_min and local_max are float here, which is what selects the inclusive float
        // overload of Random.Range.
        retValue = Random.Range( local_min, local_max );
		
			
    return base.Execute(addl);
}
// Returns the stored draw, so repeated reads between executions agree.
public object ResultGetData()
{
    return this.retValue;
}

public override string GetTooltip()
{
    // The text states both ends inclusive, matching the float overload used here.
    return "Float Random.Range(Float min, Float max)\r\n\r\nReturns a random float number between and min [inclusive] and max [inclusive] (Read Only).\r\n\r\nmin\r\nmax\r\n";
}
}

// <GlyphNode type="RandomRange_1" FunctionSignature="Range (min, max)" />

[GlyphSupportsPlug(new Type[] {
    typeof(int),
    typeof(int)})]
[GlyphSupportsSocket(new Type[] { typeof(int)})]
[GlyphNode
(
    "Random/Range", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Range (min, max)"
)]
public class GlyphRandomRange_1 : GlyphOp
{
public int local_min; // local_variable
    /* <GlyphSocket type="Data" nickname="min" name="local_min" dataType="Int32"/> */
    [GlyphDataSocket(
        typeof(int), true,
        "min",
        "local_min",
        false, true, false
    )]
    public GlyphDataSocket minSocket;
    
public int local_max; // local_variable
    /* <GlyphSocket type="Data" nickname="max" name="local_max" dataType="Int32"/> */
    [GlyphDataSocket(
        typeof(int), true,
        "max",
        "local_max",
        false, true, false
    )]
    public GlyphDataSocket maxSocket;
    
// Holds the last draw; it is 0 until Execute first runs.
public int retValue; // Return value
    /* <GlyphPlug type="Data" returnType="Int32" name="Int32"/> */
    [GlyphDataPlug(
        typeof(int),
        "ResultGetData",
        true,
        "Int32",
        false, false
    )]
    public GlyphDataPlug result;
    

// With int arguments, max is excluded: min 0 and max 3 give 0, 1 or 2.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        if ( minSocket.isItemActive )
        {
             local_min = minSocket.GetData<int>();
        }
        if ( maxSocket.isItemActive )
        {
             local_max = maxSocket.GetData<int>();
        }
        // Both arguments being int picks the exclusive-max overload. Changing either field to
        // float would switch the call to the inclusive float version without any compile error.
        retValue = Random.Range( local_min, local_max );
		
			
    return base.Execute(addl);
}
public object ResultGetData()
{
    return this.retValue;
}

public override string GetTooltip()
{
    return "Int Random.Range(Int min, Int max)\r\n\r\nReturns a random integer number between min [inclusive] and max [exclusive] (Read Only).\r\n\r\nmin\r\nmax\r\n";
}
}

// <GlyphNode type="RandomRotationUniform_Get" FunctionSignature="RotationUniform_Get" />

[GlyphSupportsSocket(new Type[] { typeof(Quaternion)})]
[GlyphNode
(
    "Random/RotationUniform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "RotationUniform_Get"
)]
public class GlyphRandomRotationUniform_Get : GlyphNoOp
{
    
    /* <GlyphPlug type="Data" returnType="Quaternion" name="rotationUniform"/> */
    [GlyphDataPlug(
        typeof(Quaternion),
        "rotationUniform_GetData",
        true,
        "rotationUniform",
        false, false
    )]
    public GlyphDataPlug rotationUniformPlug;
    
// Draws a new rotation on every call, uniformly spread over all orientations, and boxes the
// Quaternion.
public object rotationUniform_GetData()
{
    return Random.rotationUniform;
}

public override string GetTooltip()
{
    return "rotationUniform\r\n\r\nReturns a random rotation with uniform distribution (Read Only).\r\n\r\n";
}
}

// <GlyphNode type="RandomRotation_Get" FunctionSignature="Rotation_Get" />

[GlyphSupportsSocket(new Type[] { typeof(Quaternion)})]
[GlyphNode
(
    "Random/Rotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Rotation_Get"
)]
public class GlyphRandomRotation_Get : GlyphNoOp
{
    
    /* <GlyphPlug type="Data" returnType="Quaternion" name="rotation"/> */
    [GlyphDataPlug(
        typeof(Quaternion),
        "rotation_GetData",
        true,
        "rotation",
        false, false
    )]
    public GlyphDataPlug rotationPlug;
    
// Also draws on each call, from Random.rotation, a separate property from rotationUniform; each
// read advances the global generator.
public object rotation_GetData()
{
    return Random.rotation;
}

public override string GetTooltip()
{
    return "rotation\r\n\r\nReturns a random rotation (Read Only).\r\n\r\n";
}
}

// <GlyphNode type="RandomState_Get" FunctionSignature="State_Get" />

[GlyphSupportsSocket(new Type[] { typeof(Random.State)})]
[GlyphNode
(
    "Random/State", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "State_Get"
)]
public class GlyphRandomState_Get : GlyphNoOp
{
    
    /* <GlyphPlug type="Data" returnType="UnityEngine.Random.State" name="state"/> */
    [GlyphDataPlug(
        typeof(Random.State),
        "state_GetData",
        true,
        "state",
        false, false
    )]
    public GlyphDataPlug statePlug;
    
// Snapshots the full generator state when the plug is read, not when the graph executes. Feeding
// this snapshot to the state setter later replays the draws that followed it.
public object state_GetData()
{
    return Random.state;
}

public override string GetTooltip()
{
    // The text speaks of both getting and setting because the same Random.state property backs
    // this node and the setter node.
    return "state\r\n\r\nGets/Sets the full internal state of the random number generator.\r\n\r\n";
}
}

// <GlyphNode type="RandomState" FunctionSignature="State_Set" />

[GlyphSupportsPlug(new Type[] {
    typeof(Random.State)})]

[GlyphNode
(
    "Random/State", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "State_Set"
)]
public class GlyphRandomState : GlyphOp
{
// State written back to the generator; it is kept from the previous run when stateSocket is
// inactive.
public UnityEngine.Random.State local_state; // local_variable
    /* <GlyphSocket type="Data" nickname="state" dataType="UnityEngine.Random.State"/> */
    [GlyphDataSocket(
        typeof(UnityEngine.Random.State), true,
        "state",
        null,
        false, true, false
    )]
    public GlyphDataSocket stateSocket;
    

// Overwrites the whole global generator, so every later draw by any node continues from the
// supplied snapshot. Running it again with the same snapshot repeats the same draws.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
        if ( stateSocket.isItemActive )
        {
             local_state = stateSocket.GetData<UnityEngine.Random.State>();
        }
        // Assigns even when stateSocket is inactive, reapplying the stored local_state.
        Random.state = local_state;
		
			
    return base.Execute(addl);
}

public override string GetTooltip()
{
    return "state\r\n\r\nGets/Sets the full internal state of the random number generator.\r\n\r\n";
}
}

// <GlyphNode type="RandomValue_Get" FunctionSignature="Value_Get" />

[GlyphSupportsSocket(new Type[] { typeof(float)})]
[GlyphNode
(
    "Random/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Value_Get"
)]
public class GlyphRandomValue_Get : GlyphNoOp
{
    
    /* <GlyphPlug type="Data" returnType="Single" name="value"/> */
    [GlyphDataPlug(
        typeof(float),
        "value_GetData",
        true,
        "value",
        false, false
    )]
    public GlyphDataPlug valuePlug;
    
// Returns a float from 0 to 1 with both ends possible, drawn afresh on each call and boxed as
// object.
public object value_GetData()
{
    return Random.value;
}

public override string GetTooltip()
{
    return "value\r\n\r\nReturns a random number between 0.0 [inclusive] and 1.0 [inclusive] (Read Only).\r\n\r\n";
}
}

}
