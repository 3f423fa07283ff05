/*
 * Slider value-change node: OnInitialize takes a Slider from the data socket and subscribes to its
 * onValueChanged event, and that handler only raises a flag. Execute consumes the flag, running
 * base.Execute once per raised flag and returning null otherwise, so several value changes between
 * two Execute calls collapse into one run. The float data plug reads the slider's live value at
 * read time rather than a value captured when the change happened.
 */
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("Update", "UI Events/Slider/On Value Changed", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 1, hasExecutionPlug: false)]
	public class GlyphEventSliderOnValueChanged : GlyphEventSocketed
	{
		/// <summary>
		/// Handoff between the slider listener, which sets it, and Execute, which clears it.
		/// </summary>
		public bool onSlide;
		public float value;
		/// <summary>
		/// Stays as assigned when the socket yields no Slider, so a slider set here directly is
		/// still used.
		/// </summary>
		public Slider slider;
		[GlyphDataSocketAttribute(typeof(Component), false, null, null, false, true, false)]
		public GlyphDataSocket sliderSocket;

		[GlyphDataPlugAttribute(typeof(float), "GetData", true, "float")]
		public GlyphDataPlug outData;

		/// <summary>
		/// Called from the listener; the returned value is discarded there.
		/// </summary>
		public float OnSlide() {
			onSlide = true;
			return slider.value;
		}

		public override void OnInitialize() {
			if(sliderSocket.isItemActive) {
				Component component = sliderSocket.GetData<Component>();

				// Matches the exact type only, so a component whose class derives from Slider is
				// not taken.
				if (null != component && typeof(Slider) == component.GetType()) {
					slider = (Slider)component;
				}
			}
			if (null != slider) {
				// The lambda ignores the new value passed by the event; GetData reads the slider
				// itself instead.
				slider.onValueChanged.AddListener((float a) => { OnSlide(); });
            }
			base.OnInitialize();
		}
	
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(onSlide)
            {
				// Cleared before base.Execute, so a value change raised during that run sets the
				// flag again and is handled on the next call.
				onSlide = false;
				return base.Execute(addl);
            }
			// With no pending change, the node returns null to its caller.
			return null;
			
		}
		public object GetData()
        {
			// Reads slider.value at call time and throws NullReferenceException when no slider was
			// found or assigned.
			return slider.value;
        }
		
		public override string GetDocumentationURL()
        {
			return "http://docs.example/docs/glyph-compendium/";
        }

        public override string GetTooltip()
        {
			// The example code in this verbatim string escapes its inner quotes by doubling them.
			return
@"//UnityEvent that is triggered when the toggle is changed

using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class ClickExample : MonoBehaviour
{
    public Slider yourSlider;

    void Start()
    {
        Slider s = yourSlider.GetComponent<Slider>();
        s.OnValueChanged.AddListener(TaskOnClick);
    }

    void TaskOnSlide()
    {
        Debug.Log(""You have clicked the slider!"");
    }
    }";
        }
    }
}
