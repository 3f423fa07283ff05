/*
 * Graph node that activates a shader pass of a Material and exposes the boolean result on a data
 * plug. Execute requires an active Material socket, reads the pass index if its socket is active,
 * and stores the return of Material.SetPass in retValue. It then calls base.Execute for the
 * outgoing path; ResultGetData later returns that stored value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(int))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Material/SetPass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetPass (pass)")]
	public class GlyphMaterialSetPass : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public int local_pass;
		[GlyphDataSocket(typeof(int), true, "pass", "local_pass", false, true, false)]
		public GlyphDataSocket passSocket;
		/// <summary>
		/// The plug names ResultGetData as the method that supplies its data.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public bool retValue;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get Inputs
			//TRef
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Material>();
			if (passSocket.isItemActive) { local_pass = passSocket.GetData<System.Int32>(); }
			retValue = _refTarget.SetPass(local_pass); 

			//Trigger Out
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
		  // Returns the result of the latest run, or false if retValue was never assigned.
		  return retValue;	  
		}
		public override string GetTooltip()
		{
			return @"Bool Material.SetPass(Int pass)

Activate the given pass for rendering.

passShader pass number to setup.
If false is returned, no rendering should be done.
";
		}
	}
}
