/*
 * Extends the WinForms track bar so each value change is copied into two optional controls and
 * kept inside an optional sub-range. On every change, OnValueChanged writes the number into
 * TargetControl, picks one of three captions for TextControl by the value's share of Maximum, and
 * then calls AdjustToLimits. SetLimits, ResetLimits and IsSliderLimitsEnabled share the two limit
 * fields, which act only when both differ from INVALID_ID and limits are enabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace editor.Controls
{
    public class TrackBarEdit : TrackBar
    {
        // Attributes
			private IContainer components = null;
			private Control m_targetControl;
			private Label m_textControl;
			private string m_text1 = string.Empty;
			private string m_text2 = string.Empty;
			private string m_text3 = string.Empty;

			/// <summary>
			/// INVALID_ID in either limit field means no limit is in force.
			/// </summary>
			private int m_MinLimit = editor.Data.Hodnoty.INVALID_ID;
			private int m_MaxLimit = editor.Data.Hodnoty.INVALID_ID;

			private bool m_isLimitsEnabled = true;

			protected override void Dispose(bool disposing)
			{
				if (disposing && (this.components != null))
				{
					this.components.Dispose();
				}
				base.Dispose(disposing);
			}

			private void InitializeComponent()
			{
                this.components = new System.ComponentModel.Container();
			}

        // Constructors, Destructors & Factories
		    public TrackBarEdit()
			{
				InitializeComponent();
				SetStyle(ControlStyles.DoubleBuffer, true);

				// Starts with no limits, so the slider covers its full Minimum..Maximum range
				// until SetLimits is called.
				ResetLimits();
				
			}
        
        // Accessors & Mutators
				[Description("Prvek související s posuvníkem")]
				[TypeConverter(typeof(ReferenceConverter))]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
				public Control TargetControl
				{
					set {m_targetControl = value; }
					get { return m_targetControl; }
				}

                [TypeConverter(typeof(ReferenceConverter))]
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]				
					[Description("Prvek zobrazujici textovou hodnotu")]
				public Label TextControl
				{
					set {m_textControl = value; }
					get { return m_textControl; }
				}

				[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]				
					[Description("Textova hodnota pro 0-33% maxima")]
				public string Text1
				{
					set { m_text1 = value; }
					get { return m_text1; }
				}

				[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]				
				[Description("Textova hodnota pro 34-66% maxima")]
				public string Text2
				{
					set { m_text2 = value; }
					get { return m_text2; }
				}

				[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]				
				[Description("Textova hodnota pro 67% az maximum")]
				public string Text3
				{
					set { m_text3 = value; }
					get { return m_text3; }
				}


        // Methods
				protected override void OnValueChanged(EventArgs e)
				{
					base.OnValueChanged(e);
					
					if (TargetControl != null)
					{
						TargetControl.Text = Value.ToString();
					}

					if (TextControl != null)
					{
						// Thresholds are fractions of Maximum, not of the Minimum..Maximum span;
						// with Maximum 100, a value of 33 shows Text1, 50 shows Text2 and 67 shows
						// Text3.
						if (Value < (0.34 * Maximum))
						{
							TextControl.Text = m_text1;
						}
						else if ((Value >= (0.34 * Maximum)) && (Value < (0.67 * Maximum)))
						{
							TextControl.Text = m_text2;
						}
                        else
						{
							TextControl.Text = m_text3;
						}
					}

					// Runs after the captions are written, so a value pulled back here refreshes
					// them in the nested change event.
					AdjustToLimits();
				}

			public void ResetLimits()
			{
				m_MinLimit = editor.Data.Hodnoty.INVALID_ID;
				m_MaxLimit = editor.Data.Hodnoty.INVALID_ID;
			}

			public void SetLimits(int min, int max)
			{
				m_MinLimit = min;
				m_MaxLimit = max;

				// Applies the new limits to the current value at once.
				AdjustToLimits();
			}

			private void AdjustToLimits()
			{
				if (IsSliderLimitsEnabled
					&& (m_MinLimit != editor.Data.Hodnoty.INVALID_ID)
					&& (m_MaxLimit != editor.Data.Hodnoty.INVALID_ID))
				{
					// Moves one step only, but assigning Value raises OnValueChanged, which calls
					// this method again, so a value of 10 with max limit 7 walks 9, 8, 7.
					if (Value > m_MaxLimit)
					{
						Value--;
					}

					if (Value < m_MinLimit)
					{
						Value++;
					}
				}
			}

			public bool IsSliderLimitsEnabled
			{
				set
				{
					m_isLimitsEnabled = value;
					// Turning limits on pulls an out-of-limit value back at once.
					AdjustToLimits();
				}

				get { return m_isLimitsEnabled; }
			}
    }
}
