/*
 * Backs the Stats Adjust panel of MainWindow, which sets one attribute on many players at once.
 * UpdateValueItems rebuilds the value list from the chosen attribute and comparison.
 * ApplyButton_Click validates the form, collects the target players (checked teams, every player,
 * or one team), filters them by position and a9Yq8t3xsU, and calls ApplyChangeToPlayer on each
 * player that passes. ApplyChangeToPlayer reads both the text and the SelectedIndex of the value
 * list, so the list must be rebuilt, in the order it is built here, whenever the attribute or
 * comparison changes. Growth type transitions travel from the click handler to ApplyChangeToPlayer
 * through GlobalniUpravy.fromGrowthType and toGrowthType.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Contracts;
using editor.Data;
using editor.Forms;

namespace editor
{
	public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
	{
		/// <summary>
		/// Clears and refills the value combo box for the current attribute and comparison, then
		/// selects the first item if there is one. Several branches match by prefix (StartsWith),
		/// while ApplyChangeToPlayer matches most attributes by exact text.
		/// </summary>
		private void UpdateValueItems(object a, EventArgs b)
		{
			if (this.attributeComboBox.Text.StartsWith("Injury"))
			{
				// For any comparison other than "=", the numbers 1 to 3 are grade steps that
				// GetInjuryGrade adds or subtracts. With "=" the player gets the grade letter
				// directly.
				if (this.comparisonComboBox.Text != "=")
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
				}
				else
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("A");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("B");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("C");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
				}
			}
			else if (this.attributeComboBox.Text == "Dribble Style")
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
			}
			else if (this.attributeComboBox.Text == "Boots")
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				// When the boots file is present, the item order follows its non-comment lines,
				// and ApplyChangeToPlayer stores the item's SelectedIndex as BootsIndex.
				if (File.Exists(KonfiguracniSoubory.Kopacky))
				{
					try
					{
						using (StreamReader streamReader = new StreamReader(KonfiguracniSoubory.Kopacky, Encoding.Default))
						{
							while (!streamReader.EndOfStream)
							{
								string text = streamReader.ReadLine();
								if (!text.StartsWith("#"))
								{
									string[] array = text.Split(new string[]
									{
										";"
									}, StringSplitOptions.RemoveEmptyEntries);
									// Takes the second ';'-separated field of each line. A line
									// with fewer than two non-empty fields throws inside the try,
									// which logs the error and shows a message box; items already
									// added stay in the list.
									this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(array[1]);
								}
							}
						}
					}
					catch (Exception exception)
					{
						LOG.Exception(exception, MethodBase.GetCurrentMethod().Name);
						MessageBox.Show(exception.Message);
					}
				}
				else
				{
					// Without the file, the fallback is the plain indices 0 to 15, so
					// SelectedIndex still equals the value shown.
					this.textBox_InfoLabelVMenu.Text = "File " + Path.GetFileName(KonfiguracniSoubory.Kopacky) + " is missing!";
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("0");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("5");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("6");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("7");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("8");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("9");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("10");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("11");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("12");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("13");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("14");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("15");
				}
				// "Random" is appended last in both cases, so it never shifts the index of a real
				// boots entry.
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
			}
			else if (this.attributeComboBox.Text == "Nationality")
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				for (int i = 0; i < MainWindow._ListOfNationalities.Count; i++)
				{
					// Items are added in list order, so ApplyChangeToPlayer can map SelectedIndex
					// straight back to the same _ListOfNationalities entry.
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(MainWindow._ListOfNationalities[i].nazevStatu);
				}
			}
			else if (this.attributeComboBox.Text == "Untucked Shirt" || this.attributeComboBox.Text == "Tight Kit" || this.attributeComboBox.Text == "Gloves")
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("True");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("False");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
			}
			else if (this.attributeComboBox.Text.StartsWith("A/D Awareness"))
			{
				if (this.comparisonComboBox.Text != "=")
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("5");
				}
				else
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Equal to Stats");
				}
			}
			else if (this.attributeComboBox.Text.StartsWith("Market Price"))
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("5");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("6");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("7");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("8");
				if (this.comparisonComboBox.Text == "=")
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Equal to Stats");
				}
			}
			else if (this.attributeComboBox.Text.StartsWith("Goal Celebration"))
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				if (this.comparisonComboBox.Text == "=")
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
				}
			}
			else if (this.attributeComboBox.Text == "Growth Type")
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				if (this.comparisonComboBox.Text != "=")
				{
					foreach (string text2 in Enum.GetNames(typeof(GrowthType)))
					{
						// Adds integers rather than strings: each pass adds the current count plus
						// one. Together with the RemoveAt below, N enum names give the items 1
						// through N-1.
						this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Count + 1);
					}
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.RemoveAt(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Count - 1);
				}
				else
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
					// In ApplyChangeToPlayer these three choices draw enum values 0–1, 2–3 and
					// 4–5.
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random - Early (Peak or Lasting)");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random - Stadard (Peak or Lasting)");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random - Late (Peak or Lasting)");
					foreach (string text3 in Enum.GetNames(typeof(GrowthType)))
					{
						this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(text3);
					}
					// Adds every ordered pair of distinct names as "From>>>To". N names give
					// N*(N-1) items, which ApplyButton_Click splits back into the two enum values.
					foreach (string text4 in Enum.GetNames(typeof(GrowthType)))
					{
						foreach (string text5 in Enum.GetNames(typeof(GrowthType)))
						{
							if (text4 != text5)
							{
								this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(string.Format("{0}{1}{2}", text4, ">>>", text5));
							}
						}
					}
				}
			}
			else if (this.attributeComboBox.Text == "Form")
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				// With any comparison other than "=", the Form list stays empty.
				if (this.comparisonComboBox.Text == "=")
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Equal to Stats");
				}
			}
			else if (this.attributeComboBox.Text.StartsWith("Spacing"))
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("5");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("6");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("7");
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("8");
				// Relative comparisons offer only the amounts 1 to 8. The "=" case adds Random and
				// By shirtname after them, so indices 0 to 7 still mean the values 1 to 8.
				if (this.comparisonComboBox.Text == "=")
				{
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("By shirtname");
				}
			}
			// Preselecting the first item gives ApplyButton_Click's empty-text check a value to
			// see after every rebuild.
			if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Count > 0)
			{
				this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Writes the chosen value into one player for the current attribute, returning as soon as
		/// a branch has set it. Attribute and value combinations with no branch leave the player
		/// unchanged.
		/// </summary>
		private void ApplyChangeToPlayer(PlayerPES a)
		{
			if (this.attributeComboBox.Text.StartsWith("Injury"))
			{
				if (this.comparisonComboBox.Text == "=")
				{
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
					{
						// "Random" picks a uniformly random element of GlobalniUpravy.poleInjury.
						a.Injury = GlobalniUpravy.poleInjury[GlobalniUpravy.rnd.Next(0, GlobalniUpravy.poleInjury.Length)];
						return;
					}
					a.Injury = this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text;
					return;
				}
				else
				{
					// Passes the comparison's SelectedIndex as the direction, the number of steps,
					// and the current grade. For example, current "B" with direction 0 and 2 steps
					// gives "C", because the grade saturates at the end of the table.
					a.Injury = this.GetInjuryGrade(this.comparisonComboBox.SelectedIndex, Convert.ToInt32(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text), a.Injury);
				}
			}
			else if (this.attributeComboBox.Text == "Dribble Style")
			{
				if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
				{
					// Next(0, 5) yields 0 to 4, while the fixed list offers 1 to 4.
					a.DribbleStyle = GlobalniUpravy.rnd.Next(0, 5);
					return;
				}
				a.DribbleStyle = Convert.ToInt32(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text);
				return;
			}
			else if (this.attributeComboBox.Text == "Boots")
			{
				if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
				{
					a.BootsIndex = GlobalniUpravy.rnd.Next(0, Hodnoty.PocetKopacek);
					return;
				}
				// The stored index is the item's position in the list built by UpdateValueItems.
				a.BootsIndex = this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex;
				return;
			}
			else if (this.attributeComboBox.Text == "Nationality")
			{
				a.Nationality = MainWindow._ListOfNationalities[this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex].index;
				return;
			}
			else if (this.attributeComboBox.Text == "Untucked Shirt")
			{
				if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
				{
					a.IsUntuckedShirt = GlobalniUpravy.poleUntuckedShirt[GlobalniUpravy.rnd.Next(0, GlobalniUpravy.poleUntuckedShirt.Length)];
					return;
				}
				a.IsUntuckedShirt = Convert.ToBoolean(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text);
				return;
			}
			else if (this.attributeComboBox.Text == "Tight Kit")
			{
				if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
				{
					// Draws from the same poleUntuckedShirt array that the Untucked Shirt branch
					// uses.
					a.IsTightKit = GlobalniUpravy.poleUntuckedShirt[GlobalniUpravy.rnd.Next(0, GlobalniUpravy.poleUntuckedShirt.Length)];
					return;
				}
				a.IsTightKit = Convert.ToBoolean(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text);
				return;
			}
			else if (this.attributeComboBox.Text == "Gloves")
			{
				if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
				{
					a.IsWearingGloves = GlobalniUpravy.poleGloves[GlobalniUpravy.rnd.Next(0, GlobalniUpravy.poleGloves.Length)];
					return;
				}
				a.IsWearingGloves = Convert.ToBoolean(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text);
				return;
			}
			else if (this.attributeComboBox.Text == "A/D Awareness")
			{
				if (this.comparisonComboBox.Text == "=")
				{
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
					{
						// Next(1, 4) yields 1 to 3 for attack and defence independently.
						a.AttackAwareness = GlobalniUpravy.rnd.Next(1, 4);
						a.DefenceAwareness = GlobalniUpravy.rnd.Next(1, 4);
						return;
					}
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Equal to Stats")
					{
						a.SetAttackDefenceLevelByStats();
						return;
					}
					// Any value other than Random or Equal to Stats, and any comparison other than
					// "=", throws NotSupportedException out of the click handler's loop.
					throw new NotSupportedException("Will be implemented later into the PES Editor!");
				}
				else
				{
					throw new NotSupportedException("Will be implemented later into the PES Editor!");
				}
			}
			else if (this.attributeComboBox.Text == "Market Price")
			{
				if (this.comparisonComboBox.Text == "=")
				{
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
					{
						// Next(0, 8) yields a market price index from 0 to 7.
						a.MarketPrice = GlobalniUpravy.rnd.Next(0, 8);
						return;
					}
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Equal to Stats")
					{
						// The fourth argument, Defence + Jump + GoalKeepingSkill + Responsiveness,
						// is the sum vypoctiMarketPriceIndex uses instead of SUM for "GK" players.
						a.MarketPrice = MainWindow.vypoctiMarketPriceIndex(a.RegisteredPosition, a.SUM, a.Age, a.Defence + a.Jump + a.GoalKeepingSkill + a.Responsiveness);
						return;
					}
					// Items "1" to "8" sit at indices 0 to 7, so choosing "3" stores 2.
					a.MarketPrice = this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex;
					return;
				}
				else
				{
					// Passes the current price, the amount, the comparison text, and 0 and 7,
					// which is the same range the "=" random branch draws from.
					a.MarketPrice = this.afs(a.MarketPrice, Convert.ToInt32(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text), this.comparisonComboBox.Text, 0, 7);
				}
			}
			else if (this.attributeComboBox.Text == "Goal Celebration")
			{
				if (this.comparisonComboBox.Text == "=" && this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
				{
					// Both celebrations get independent values from 0 to 85. Only "=" with
					// "Random" changes anything.
					a.GoalCelebration1 = GlobalniUpravy.rnd.Next(0, 86);
					a.GoalCelebration2 = GlobalniUpravy.rnd.Next(0, 86);
					return;
				}
			}
			else if (this.attributeComboBox.Text == "Growth Type")
			{
				if (this.comparisonComboBox.Text == "=")
				{
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
					{
						// This random value is an index into _ListOfGrowthTypes, not an enum
						// value.
						a.GrowthType = GlobalniUpravy.rnd.Next(0, MainWindow._ListOfGrowthTypes.Count);
						return;
					}
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random - Early (Peak or Lasting)")
					{
						this.SetGrowthTypeByValue(a, (GrowthType)GlobalniUpravy.rnd.Next(0, 2));
						return;
					}
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random - Stadard (Peak or Lasting)")
					{
						this.SetGrowthTypeByValue(a, (GrowthType)GlobalniUpravy.rnd.Next(2, 4));
						return;
					}
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random - Late (Peak or Lasting)")
					{
						this.SetGrowthTypeByValue(a, (GrowthType)GlobalniUpravy.rnd.Next(4, 6));
						return;
					}
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text.Contains(">>>"))
					{
						// The from and to values were parsed from the selected text in
						// ApplyButton_Click before the loop. If they are equal, the player is left
						// unchanged.
						if (GlobalniUpravy.fromGrowthType != GlobalniUpravy.toGrowthType)
						{
							this.ChangeGrowthType(a, GlobalniUpravy.fromGrowthType, GlobalniUpravy.toGrowthType);
							return;
						}
					}
					else
					{
						// The parse ignores case. A single enum name moves the player to the
						// nearest list entry carrying that value.
						this.SetGrowthTypeByValue(a, (GrowthType)Enum.Parse(typeof(GrowthType), this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text, true));
						return;
					}
				}
			}
			else
			{
				if (this.attributeComboBox.Text == "Form")
				{
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
					{
						// Next(1, 8) yields a condition from 1 to 7.
						a.Condition = GlobalniUpravy.rnd.Next(1, 8);
						return;
					}
					if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Equal to Stats")
					{
						a.SetFormByStats();
						return;
					}
				}
				else if (this.attributeComboBox.Text == "Spacing")
				{
					if (this.comparisonComboBox.Text == "=")
					{
						if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
						{
							a.Spacing = GlobalniUpravy.rnd.Next(1, 9);
							return;
						}
						if (this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "By shirtname")
						{
							a.SetSpacingByShirtName();
							return;
						}
						// Converts the item index back to spacing 1 to 8.
						a.Spacing = this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex + 1;
						return;
					}
					else
					{
						// Applies the relative change with 1 and 8 as the range limits passed in.
						a.Spacing = this.afs(a.Spacing, Convert.ToInt32(this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text), this.comparisonComboBox.Text, 1, 8);
					}
				}
			}
		}

		/// <summary>
		/// Validates the form, optionally backs up, and then applies the change to every selected
		/// player while a loading form is shown. The order matters: the growth-type globals must be
		/// set before any call to ApplyChangeToPlayer.
		/// </summary>
		private void ApplyButton_Click(object a, EventArgs b)
		{
			// Both the comparison and the value must be non-empty before anything is changed.
			if (this.comparisonComboBox.Text == "" || this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "")
			{
				MessageBox.Show("Select conditions first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The empty-selection check applies only in multi-team mode. The single-team mode
			// always has a selection in teamAdjustSecondComboBox.
			if (this.a9sJkpeUrU.CheckedItems.Count <= 0 && Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
			{
				MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.backupCheckBox.Checked)
			{
				// The backup runs before any player is modified.
				this.vtWqQV3Acu(MainWindow.XmlTweakType.Other, true);
			}
			this.Cursor = Cursors.WaitCursor;
			// Parses "From>>>To" once, before the loop, into shared globals that
			// ApplyChangeToPlayer reads for every player. Text without two parts leaves the
			// globals at their previous values.
			if (this.attributeComboBox.Text == "Growth Type" && this.comparisonComboBox.Text == "=")
			{
				string text = this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text;
				if (text.Contains(">>>"))
				{
					string[] array = text.Split(new string[]
					{
						">>>"
					}, StringSplitOptions.RemoveEmptyEntries);
					if (array.Length >= 2)
					{
						GlobalniUpravy.fromGrowthType = (GrowthType)Enum.Parse(typeof(GrowthType), array[0], true);
						GlobalniUpravy.toGrowthType = (GrowthType)Enum.Parse(typeof(GrowthType), array[1], true);
					}
				}
			}
			nahravani nahravani = new nahravani(this);
			nahravani.Owner = this;
			nahravani.Show();
			// DoEvents lets the loading form paint before the long synchronous loop blocks the UI
			// thread.
			Application.DoEvents();
			nahravani.labelLoadInfo.Text = "Adjusting players data ...";
			nahravani.Refresh();
			if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
			{
				for (int i = 0; i < MainWindow._ListOfPlayers.Count; i++)
				{
					// Clears the flag on every player so that each one is changed at most once,
					// even if several checked teams list the same id. Without this, relative
					// changes would apply once per team.
					MainWindow._ListOfPlayers[i].ulozenyDoMapu = false;
				}
				foreach (ListViewItem listViewItem in this.a9sJkpeUrU.Items)
				{
					if (listViewItem.Checked)
					{
						// Each list view item's Index is taken as the matching _ListOfTeams index.
						TeamPES teamPES = MainWindow._ListOfTeams[listViewItem.Index];
						for (int j = 0; j < teamPES.seznamHracuArray2.Length; j++)
						{
							// A zero id marks the end of the used slots in the roster array.
							if (teamPES.seznamHracuArray2[j] == 0L)
							{
								break;
							}
							for (int k = 0; k < MainWindow._ListOfPlayers.Count; k++)
							{
								PlayerPES playerPES = MainWindow._ListOfPlayers[k];
								// Finds the player by linear search over all players, skipping any
								// already handled.
								if (playerPES.Id == teamPES.seznamHracuArray2[j] && !playerPES.ulozenyDoMapu)
								{
									playerPES.ulozenyDoMapu = true;
									// Position index 0 means any position. Otherwise "=" keeps
									// players whose RegisteredPosition matches the chosen text,
									// and any other operator keeps those that differ. a9Yq8t3xsU
									// must also return true.
									if (this.comboBox_StatsAdjust_Position.SelectedIndex == 0)
									{
										if (this.a9Yq8t3xsU(playerPES))
										{
											this.ApplyChangeToPlayer(playerPES);
										}
									}
									else if (this.comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
									{
										if (this.comboBox_StatsAdjust_Position.Text == playerPES.RegisteredPosition && this.a9Yq8t3xsU(playerPES))
										{
											this.ApplyChangeToPlayer(playerPES);
										}
									}
									else if (this.comboBox_StatsAdjust_Position.Text != playerPES.RegisteredPosition && this.a9Yq8t3xsU(playerPES))
									{
										this.ApplyChangeToPlayer(playerPES);
									}
								}
							}
						}
					}
				}
			}
			else if (this.teamAdjustSecondComboBox.SelectedIndex == 0)
			{
				if (this.comboBox_StatsAdjust_Position.SelectedIndex == 0)
				{
					for (int l = 0; l < MainWindow._ListOfPlayers.Count; l++)
					{
						PlayerPES playerPES2 = MainWindow._ListOfPlayers[l];
						if (this.a9Yq8t3xsU(playerPES2))
						{
							this.ApplyChangeToPlayer(playerPES2);
						}
					}
				}
				else
				{
					for (int m = 0; m < MainWindow._ListOfPlayers.Count; m++)
					{
						PlayerPES playerPES3 = MainWindow._ListOfPlayers[m];
						if (this.comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
						{
							if (this.comboBox_StatsAdjust_Position.Text == playerPES3.RegisteredPosition && this.a9Yq8t3xsU(playerPES3))
							{
								this.ApplyChangeToPlayer(playerPES3);
							}
						}
						else if (this.comboBox_StatsAdjust_Position.Text != playerPES3.RegisteredPosition && this.a9Yq8t3xsU(playerPES3))
						{
							this.ApplyChangeToPlayer(playerPES3);
						}
					}
				}
			}
			else
			{
				// The team list is offset by one, because entry 0 selects every player. Entry 3
				// therefore means _ListOfTeams[2].
				TeamPES teamPES2 = MainWindow._ListOfTeams[this.teamAdjustSecondComboBox.SelectedIndex - 1];
				for (int n = 0; n < teamPES2.seznamHracuArray2.Length; n++)
				{
					if (teamPES2.seznamHracuArray2[n] == 0L)
					{
						break;
					}
					for (int num = 0; num < MainWindow._ListOfPlayers.Count; num++)
					{
						PlayerPES playerPES4 = MainWindow._ListOfPlayers[num];
						if (playerPES4.Id == teamPES2.seznamHracuArray2[n])
						{
							if (this.comboBox_StatsAdjust_Position.SelectedIndex == 0)
							{
								if (this.a9Yq8t3xsU(playerPES4))
								{
									this.ApplyChangeToPlayer(playerPES4);
								}
							}
							else if (this.comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
							{
								if (this.comboBox_StatsAdjust_Position.Text == playerPES4.RegisteredPosition && this.a9Yq8t3xsU(playerPES4))
								{
									this.ApplyChangeToPlayer(playerPES4);
								}
							}
							else if (this.comboBox_StatsAdjust_Position.Text != playerPES4.RegisteredPosition && this.a9Yq8t3xsU(playerPES4))
							{
								this.ApplyChangeToPlayer(playerPES4);
							}
						}
					}
				}
			}
			// The summary in the info box names "selected teams" or the chosen team, according to
			// the mode.
			if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
			{
				this.textBox_InfoLabelVMenu.Text = string.Concat(new string[]
				{
					this.attributeComboBox.Text,
					" for (",
					this.comboBox_StatsAdjust_PositionEqualOrNot.Text,
					") ",
					this.comboBox_StatsAdjust_Position.Text,
					" from selected teams changed to/by ",
					this.comparisonComboBox.Text,
					" ",
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text
				});
			}
			else
			{
				this.textBox_InfoLabelVMenu.Text = string.Concat(new string[]
				{
					this.attributeComboBox.Text,
					" for (",
					this.comboBox_StatsAdjust_PositionEqualOrNot.Text,
					") ",
					this.comboBox_StatsAdjust_Position.Text,
					" from ",
					this.teamAdjustSecondComboBox.Text,
					" changed to/by ",
					this.comparisonComboBox.Text,
					" ",
					this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text
				});
			}
			this.Cursor = Cursors.Default;
			nahravani.Close();
			// The success box is suppressed when the sender is ApplyXmlChangesButton.
			if (a != this.ApplyXmlChangesButton)
			{
				MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Moves the player to a growth type entry whose hodnota equals b. It searches forward from
		/// the current index first, then from the start. With matches at 1 and 5 and a current
		/// index of 3, it picks 5; with a match only at 1, it picks 1. Nothing changes if the
		/// player already has b or no entry has it.
		/// </summary>
		private void SetGrowthTypeByValue(PlayerPES a, GrowthType b)
		{
			if (MainWindow._ListOfGrowthTypes[a.GrowthType].hodnota != b)
			{
				for (int i = a.GrowthType; i < MainWindow._ListOfGrowthTypes.Count; i++)
				{
					if (MainWindow._ListOfGrowthTypes[i].hodnota == b)
					{
						a.GrowthType = i;
						return;
					}
				}
				for (int j = 0; j < MainWindow._ListOfGrowthTypes.Count; j++)
				{
					if (MainWindow._ListOfGrowthTypes[j].hodnota == b)
					{
						a.GrowthType = j;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same nearest-entry search as SetGrowthTypeByValue, but only players whose current
		/// hodnota equals b are moved, to an entry holding c. Other players, or a missing c, leave
		/// GrowthType unchanged.
		/// </summary>
		private void ChangeGrowthType(PlayerPES a, GrowthType b, GrowthType c)
		{
			if (MainWindow._ListOfGrowthTypes[a.GrowthType].hodnota == b)
			{
				for (int i = a.GrowthType; i < MainWindow._ListOfGrowthTypes.Count; i++)
				{
					if (MainWindow._ListOfGrowthTypes[i].hodnota == c)
					{
						a.GrowthType = i;
						return;
					}
				}
				for (int j = 0; j < MainWindow._ListOfGrowthTypes.Count; j++)
				{
					if (MainWindow._ListOfGrowthTypes[j].hodnota == c)
					{
						a.GrowthType = j;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Maps a stat sum to a market price tier from 0 to 7. The sum range depends on position,
		/// tiers are bands measured down from the range's top, and young players gain up to three
		/// tiers.
		/// </summary>
		public static int vypoctiMarketPriceIndex(string pozice, int sum, int vek, int gksum)
		{
			double num = MainWindow._TMP_RozsahHraceSumMAX;
			double num2 = MainWindow._TMP_RozsahHraceSumMIN;
			int num3 = 4;
			// Goalkeepers use a fixed range of 232 to 372 and are judged on gksum instead of sum.
			if (pozice == "GK")
			{
				num = 372.0;
				num2 = 232.0;
				sum = gksum;
			}
			else if (pozice == "CB" || pozice == "SWP")
			{
				num -= 130.0;
				num2 -= 55.0;
			}
			else if (pozice == "DMF" || pozice == "SB" || pozice == "WB")
			{
				num -= 110.0;
				num2 -= 5.0;
			}
			else
			{
				num -= 10.0;
				num2 += 20.0;
			}
			double num4 = 0.1;
			// With num4 = 0.1, tier 7 needs sum above max − 0.15·range, and each lower tier lowers
			// the bar by another 0.05·range. Example for GK with a range of 140: gksum 330 fails
			// the tier 4 bar (>330) and passes the tier 3 bar (>323), so the tier is 3.
			if (sum > num - (0.05 + num4) * (num - num2))
			{
				num3 = 7;
			}
			else if (sum > num - (0.1 + num4) * (num - num2))
			{
				num3 = 6;
			}
			else if (sum > num - (0.15 + num4) * (num - num2))
			{
				num3 = 5;
			}
			else if (sum > num - (0.2 + num4) * (num - num2))
			{
				num3 = 4;
			}
			else if (sum > num - (0.25 + num4) * (num - num2))
			{
				num3 = 3;
			}
			else if (sum > num - (0.3 + num4) * (num - num2))
			{
				num3 = 2;
			}
			else if (sum > num - (0.35 + num4) * (num - num2))
			{
				num3 = 1;
			}
			else
			{
				num3 = 0;
			}
			// The age bonuses stack: under 22 adds 1, under 21 another, under 20 a third.
			// Continuing the GK example, at age 20 tier 3 becomes 5.
			if (vek < 22)
			{
				num3++;
			}
			if (vek < 21)
			{
				num3++;
			}
			if (vek < 20)
			{
				num3++;
			}
			// Only the upper clamp can trigger, since the tier starts at 0 or above and only
			// increases.
			if (num3 > 7)
			{
				num3 = 7;
			}
			if (num3 < 0)
			{
				num3 = 0;
			}
			return num3;
		}

		/// <summary>
		/// Shifts an injury grade along a saturating A/B/C table. The start index is 3 + grade (3
		/// to 5), and with steps of 1 to 3 every index stays within 0 to 8. Direction 0 moves
		/// toward C and 1 toward A; any other direction returns "". Example: "C", direction 1, 3
		/// steps reads index 2, giving "A".
		/// </summary>
		private string GetInjuryGrade(int a, int b, string c)
		{
			string[] array = new string[]
			{
				"A",
				"A",
				"A",
				"A",
				"B",
				"C",
				"C",
				"C",
				"C"
			};
			int num = 3 + this.GetGradeIndex(c);
			string result = "";
			if (a == 0)
			{
				result = array[num + b];
			}
			else if (a == 1)
			{
				result = array[num - b];
			}
			return result;
		}

		/// <summary>
		/// Saturating lookup over a table centred at 5 + c, with outputs from 0 to 4. Direction 0
		/// adds b and 1 subtracts it; any other direction returns 0. Example: c = 1, direction 0, b
		/// = 2 reads index 8, giving 3. The caller must keep 5 + c ± b within 0 to 14.
		/// </summary>
		private int GetLookupIndex(int a, int b, int c)
		{
			int[] array = new int[]
			{
				0,
				0,
				0,
				0,
				0,
				0,
				1,
				2,
				3,
				4,
				4,
				4,
				4,
				4,
				4
			};
			int num = 5 + c;
			int result = 0;
			if (a == 0)
			{
				result = array[num + b];
			}
			else if (a == 1)
			{
				result = array[num - b];
			}
			return result;
		}

		private int GetGradeIndex(string a)
		{
			switch (a)
			{
				case "A":
					return 0;
				case "B":
					return 1;
				case "C":
					return 2;
			}
			// Any text other than A, B or C, including null, is treated as B.
			return 1;
		}

		/// <summary>
		/// Opens a new PlayerOverview each time, shown modelessly with this window as owner.
		/// </summary>
		private void OpenPlayerOverview(object a, EventArgs b)
		{
			PlayerOverview playerOverview = new PlayerOverview();
			playerOverview.Show(this);
		}
	}
}
