/*
 * Exposes Mathf.CorrelatedColorTemperatureToRGB as a node that turns a float temperature in kelvin
 * into a Color. Execute reads kelvin from its socket when active, stores the converted color, and
 * then returns the base class's Execute result. ResultGetData hands out the stored Color boxed as
 * object.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Color Mathf.CorrelatedColorTemperatureToRGB(Float kelvin)
	/// 
	/// Convert a color temperature in Kelvin to RGB color.
	/// 
	/// kelvinTemperature in Kelvin. Range 1000 to 40000 Kelvin.
	/// Correlated Color Temperature as floating point RGB color.
	/// </summary>
    [GlyphNode("Mathf/CorrelatedColorTemperatureToRGB", functionSignature = "CorrelatedColorTemperatureToRGB (kelvin)")]
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(Color))]
    public class GlyphMathfCorrelatedColorTemperatureToRGB : GlyphOp
    {
        /// <summary>
        /// Used as the temperature whenever kelvinSocket is inactive. It starts at 0 until set.
        /// </summary>
        public float local_kelvin = default(float);
        [GlyphDataSocket(typeof(float), true, "kelvin", "local_kelvin", false, true, false)]
        public GlyphDataSocket kelvinSocket;
        /// <summary>
        /// Holds the default Color, with all four channels at 0, until Execute first runs.
        /// </summary>
        public Color retValue;
        [GlyphDataPlug(typeof(Color), "ResultGetData", true, "Color", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(kelvinSocket.isItemActive)
            {
                local_kelvin = kelvinSocket.GetData<float>();
            }
            // Lower temperatures give warmer, redder colors and higher temperatures give bluer
            // ones.
            retValue = Mathf.CorrelatedColorTemperatureToRGB(local_kelvin);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Color Mathf.CorrelatedColorTemperatureToRGB(Float kelvin)\r\n\r\nConvert a color temperature in Kelvin to RGB color.\r\n\r\nkelvinTemperature in Kelvin. Range 1000 to 40000 Kelvin.\r\nCorrelated Color Temperature as floating point RGB color.\r\n";
        }
	}
}
