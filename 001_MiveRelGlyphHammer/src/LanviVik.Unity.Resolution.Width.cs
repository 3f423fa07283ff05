/*
 * Sets the width of a Resolution when the node executes and offers the changed value on its result
 * output. Execute reads the Resolution input into _refTarget, takes a width from widthSocket when
 * that input is active and otherwise reuses local_width, writes it, then defers to base.Execute.
 * Because Resolution is a struct, only the node's own copy changes and the value upstream stays as
 * it was.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(
		 typeof(Resolution),
		 typeof(int)
	)]
	[GlyphNode("Resolution/Width", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Width_Set")]
	public class GlyphResolutionWidth : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Reference Target
		public Resolution _refTarget;
//GLYPH#00 - Begin initialization - Version 1.8
public int local_width;
//GLYPH#00 -   End initialization - Version 1.8


		//------------------------------------------------------------------------------------------------------------------
		// Reference Socket
		[GlyphDataSocket(typeof(Resolution), true, "Resolution", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns _refTarget boxed, so a read before the first Execute gives a default Resolution
		/// rather than the input.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Resolution), "ResultGetData", true, "Resolution")]
		public GlyphDataPlug result;

		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			// Example: with widthSocket inactive on the first run, local_width is still its
			// default 0, so the copy leaves Execute with width 0; on later runs it keeps the last
			// width read.
			_refTarget = _refTargetSocket.GetData<Resolution>();
//GLYPH#01 - Begin GetData - Version 1.8
if (widthSocket.isItemActive){ local_width = widthSocket.GetData<int>();} 
//GLYPH#01 -   End GetData - Version 1.8
 _refTarget.width = local_width; 
 
			// The width is written before this call, and the result of base.Execute is passed back
			// unchanged.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		/// <summary>
		/// width
		/// 
		/// Resolution width in pixels.
		/// </summary>
		[GlyphDataSocket(typeof(int), true, "width", "local_width", false, true, false)]
		public GlyphDataSocket widthSocket;


		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "width\r\n\r\nResolution width in pixels.\r\n\r\n";}
	} //GlyphResolutionWidth
} //MiveRel.GlyphHammer
