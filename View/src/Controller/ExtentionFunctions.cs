/*
 * Static extension helpers for a Windows Forms application: reflection-based object copying and
 * event raising, key filters and focus highlighting for input controls, grid row memory and
 * keyboard navigation, report setup, enum description lookup, Persian-calendar dates and
 * Base64/image conversion. Two static collections carry state between calls. GridSelecteds is
 * filled by GridSaveSelectedRow and read by the TxtSearch key handlers and the paging and arrow
 * helpers; entries are matched by grid Name. OpenSelecteds holds combo box records whose flags are
 * set by handlers from AddComboBoxOpenSelected. Some helpers start the on-screen keyboard process
 * and others end it by name.
 */
namespace Controller
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Globalization;
	using System.Drawing;
	using System.IO;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dictionary;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report.Components;
	using WindowScrape.Types;

	public static class ExtentionFunctions
	{
		/// <summary>
		/// Starts each copy with a fresh visited list, so objects recorded by one call do not
		/// affect the next.
		/// </summary>
		public static void DeepCopy<T>(this T destination, T source)
		{
			DeepCopy(destination, source, new List<object>());
		}

		/// <summary>
		/// An object already in visited returns at once. This stops a reference cycle from
		/// recursing forever, and a second reference to the same object gets no copying into its
		/// destination.
		/// </summary>
		private static void DeepCopy<T>(this T destination, T source, List<object> visited)
		{
			if (visited.Contains(source)) return;
			visited.Add(source);

			// Fields come from destination's runtime type when it can hold source's type,
			// otherwise from source's type. For example, a Derived source and a Base destination,
			// or the reverse, both read Base's fields.
			var type = destination.GetType();
			if (!type.IsAssignableFrom(source.GetType()))
				type = source.GetType();

			var fieldInfos = type.GetFields(BindingFlags.Instance |
														 BindingFlags.Public |
														 BindingFlags.NonPublic);

			foreach (var fieldInfo in fieldInfos)
			{
				var value = fieldInfo.GetValue(source);
				ConstructorInfo constructor = null;
				// Class-typed field values with a parameterless constructor are copied recursively
				// into a new instance, which is then assigned to destination. All other values
				// are copied by reference.
				if (value != null && value.GetType().IsClass)
				{
					// Only a public parameterless constructor is found here. A string or an array
					// has none, so it falls to the by-reference branch.
					constructor = value.GetType().GetConstructor(Type.EmptyTypes);
				}

				if (constructor != null)
				{
					var source_value = constructor.Invoke(null);
					DeepCopy(source_value, value, visited);
					fieldInfo.SetValue(destination, source_value);
				}
				else
				{
					fieldInfo.SetValue(destination, fieldInfo.GetValue(source));

				}
			}
		}

		/// <summary>
		/// The library CopyToDataTable throws on an empty sequence, so an empty source returns an
		/// empty clone of Template's schema instead.
		/// </summary>
		public static System.Data.DataTable CopyToDataTable<T>(this IEnumerable<T> source, System.Data.DataTable Template) where T : System.Data.DataRow
		{
			if (source.Any())
				return source.CopyToDataTable();
			return Template.Clone();
		}

		/// <summary>
		/// The new instance has the static type T, so a control passed as plain Control yields a
		/// base Control. Writable public properties are assigned without copying, so reference
		/// values such as Font end up shared by both controls.
		/// </summary>
		public static T Clone<T>(this T controlToClone) where T : Control
		{
			var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
			T instance = Activator.CreateInstance<T>();

			foreach (var prop in props)
			{
				if (prop.CanWrite)
				{
					if (prop.Name != "WindowTarget")
						prop.SetValue(instance, prop.GetValue(controlToClone, null), null);
				}
			}
			return instance;
		}

		static ComboBoxOpenSelectCollection _OpenSelecteds = null;
		/// <summary>
		/// Created lazily on first read; assigning null makes the next read create a new empty
		/// collection.
		/// </summary>
		public static ComboBoxOpenSelectCollection OpenSelecteds
		{
			get
			{
				if (_OpenSelecteds == null)
					_OpenSelecteds = new ComboBoxOpenSelectCollection();
				return _OpenSelecteds;
			}
			set
			{
				_OpenSelecteds = value;
			}
		}

		/// <summary>
		/// Null arguments do nothing. Each call adds another record and another set of handlers for
		/// the pair.
		/// </summary>
		public static void AddComboBoxOpenSelected(this Form frm, ComboBox cmb)
		{
			if (frm == null || cmb == null)
				return;
			OpenSelecteds.CmbOpenSelect.Add(new ComboBoxOpenSelect
				{
					Cmb = cmb,
					Frm = frm
				});

			// The flags are looked up through the collection's indexer by form and combo box each
			// time an event fires. KeyData includes modifiers, so Shift+Up sets no flag.
			cmb.DropDownClosed += (e, s) => { OpenSelecteds[frm, cmb].isDrropedDown = true; };
			cmb.PreviewKeyDown += (e, s) =>
				{
					if (s.KeyData == Keys.Up || s.KeyData == Keys.Down)
						OpenSelecteds[frm, cmb].isUpDown = true;
					else if (s.KeyData == Keys.Enter)
						OpenSelecteds[frm, cmb].isEnter = true;
				};
		}

		/// <summary>
		/// Yields lazily, keeping the first element for each key by the default equality of TKey.
		/// For example, keys 1, 2, 1 yield the first and second elements. Nothing runs until the
		/// result is enumerated.
		/// </summary>
		public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
		{
			HashSet<TKey> hs = new HashSet<TKey>();
			foreach (TSource element in source)
				if (hs.Add(keySelector(element)))
					yield return element;
		}

		/// <summary>
		/// Clears business objects and resets the Value and ValueObject of every dictionary
		/// variable before the report is reused.
		/// </summary>
		public static void ResetReportMrt(this StiReport Report)
		{
			Report.BusinessObjectsStore.Clear();
			Report.Dictionary.Variables.OfType<StiVariable>().ToList().ForEach(p =>
			{
				p.Value = "";
				p.ValueObject = null;
			});
		}

		/// <summary>
		/// Reuses the component named TextSib if present, otherwise creates it on the first page,
		/// so repeated calls do not add duplicates. The report must have at least one page. Every
		/// call rewrites all of the component's layout and style.
		/// </summary>
		public static void CheckReport(this StiReport stiReport)
		{
			StiText labelDartari;
			var page = stiReport.Pages[0];
			labelDartari = stiReport.GetComponentByName("TextSib") as StiText;
			if (labelDartari == null)
			{
				labelDartari = new StiText();

				labelDartari.Page = page;
				labelDartari.Parent = page;
				page.Components.Add(labelDartari);
			}
			labelDartari.ClientRectangle = new RectangleD(-0.6, 5.2, 0.6, 6.8);
			labelDartari.Name = "TextSib";
			labelDartari.Text = "نرم افزار حسابداری آریا - شرکت نرم افزاری نمونه";
			labelDartari.Type = StiSystemTextType.Expression;
			labelDartari.VertAlignment = StiVertAlignment.Center;
			labelDartari.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
			labelDartari.Brush = new StiSolidBrush(Color.Transparent);
			labelDartari.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelDartari.Guid = null;
			labelDartari.Indicator = null;
			labelDartari.Interaction = null;
			labelDartari.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
			labelDartari.TextBrush = new StiSolidBrush(Color.Black);
			// The fourth argument sets a 90-degree text angle, so the label reads vertically.
			labelDartari.TextOptions = new StiTextOptions(false, false, false, 90f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
		}

		/// <summary>
		/// One entry per registered grid, found by Name. Two live grids sharing a Name resolve to
		/// the first entry added.
		/// </summary>
		static List<GridSelected> GridSelecteds = new List<GridSelected>();
		public static void GridSaveSelectedRow(this DataGridView g, bool _isTabEnter = true)
		{
			Form frm = null;
			// Climbs the Parent chain; each pass tests the current control as a Form before moving
			// up. If the grid is not yet placed on a form, no handlers or entry are added.
			for (Control c = g; frm == null && c != null; frm = c as Form, c = c.Parent) { }

			if (frm != null)
			{
				// Removes the entry when the form closes. The handlers below then find no entry
				// and do nothing.
				frm.FormClosing += (s, e) =>
				{
					var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
					if (gridsel != null)
						GridSelecteds.Remove(gridsel);
				};

				g.MouseUp += (s, e) =>
				{
					var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
					if (gridsel != null && g.CurrentRow != null && g.FirstDisplayedCell != null)
					{
						gridsel.SelectedRow = g.CurrentRow.Index;
						gridsel.FirstDisplayRow = g.FirstDisplayedCell.RowIndex;
					}
				};

				g.CellMouseClick += (s, e) =>
				{
					var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
					// RowIndex -1 is a header click and is ignored.
					if (gridsel != null && e.RowIndex != -1 && g.FirstDisplayedCell != null)
					{
						gridsel.SelectedRow = e.RowIndex;
						gridsel.FirstDisplayRow = g.FirstDisplayedCell.RowIndex;
					}
				};

				g.CellClick += (s, e) =>
				{
					var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
					if (gridsel != null && e.RowIndex != -1 && g.FirstDisplayedCell != null)
					{
						gridsel.SelectedRow = e.RowIndex;
						gridsel.FirstDisplayRow = g.FirstDisplayedCell.RowIndex;
					}
				};

				// Restores the saved selection after a data source change. With SelectedRow 5 and
				// 10 rows, row 5 is selected, scrolled to the saved top row and given the first
				// visible column as current cell. With 3 rows neither branch applies. A saved 0
				// already satisfies the first branch, so the second acts only for -1.
				g.DataSourceChanged += (s, e) =>
				{
					var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
					if (gridsel != null && gridsel.SelectedRow != -1 && gridsel.Grid.RowCount > 0 && gridsel.Grid.RowCount > gridsel.SelectedRow)
					{
						gridsel.Grid.Rows[gridsel.SelectedRow].Selected = true;
						gridsel.Grid.FirstDisplayedScrollingRowIndex = gridsel.FirstDisplayRow;
						gridsel.Grid.CurrentCell = gridsel.Grid[
							gridsel.Grid.Columns.OfType<DataGridViewColumn>().FirstOrDefault(p => p.Visible).Index,
							gridsel.SelectedRow];
					}
					else if (gridsel != null && (gridsel.SelectedRow == -1 || gridsel.SelectedRow == 0)
															 && gridsel.Grid.RowCount > 0)
					{
						gridsel.Grid.Rows[0].Selected = true;
						gridsel.Grid.FirstDisplayedScrollingRowIndex = 0;
						gridsel.Grid.CurrentCell = gridsel.Grid[
							gridsel.Grid.Columns.OfType<DataGridViewColumn>().FirstOrDefault(p => p.Visible).Index,
							0];
					}
				};
				// -1 in both positions means nothing has been recorded yet.
				GridSelecteds.Add(new GridSelected
				{
					Grid = g,
					SelectedRow = -1,
					FirstDisplayRow = -1,
					isTabEnter = _isTabEnter
				});
			}
		}

		/// <summary>
		/// Starts osk.exe from the Windows system32 folder and waits 150 ms before finding its
		/// window by title. It sizes the window from the primary working area divided by the two
		/// ratios; for example, a working height of 1080 gives 562. If the size differed, the
		/// window is resized and the process is ended and started again.
		/// </summary>
		public static void ShowOnScreenKeyBoard()
		{
			#region آماده سازی صفحه کلید مجازی
			double widthPerWorkScreen = 1.050769230769231;
			double heightPerWorkScreen = 1.92;

			var prc = new Process();
			prc.StartInfo.FileName = Environment.GetFolderPath(Environment.SpecialFolder.Windows) + @"\system32\osk.exe";
			prc.Start();
			System.Threading.Thread.Sleep(150);
			var windowScrape = HwndObject.GetWindowByTitle("On-Screen Keyboard");
			//اندازه دهی صفحه کلید مجازی
			var size = new Size((int)(Screen.PrimaryScreen.WorkingArea.Width / widthPerWorkScreen), (int)(Screen.PrimaryScreen.WorkingArea.Height / heightPerWorkScreen));
			if (windowScrape.Size != size)
			{
				windowScrape.Size = size;
				KillProccessByName("osk");
				prc = new Process();
				prc.StartInfo.FileName = Environment.GetFolderPath(Environment.SpecialFolder.Windows) + @"\system32\osk.exe";
				prc.Start();
			}
			System.Threading.Thread.Sleep(500);
			#endregion
		}

		/// <summary>
		/// Ends the first running process whose name is osk, if any.
		/// </summary>
		private static void KillProccessByName(string name)
		{
			var prc = Process.GetProcesses().OfType<Process>().FirstOrDefault(p => p.ProcessName == "osk");
			if (prc != null)
				prc.Kill();
		}

		/// <summary>
		/// Returns the same control so calls can be chained.
		/// </summary>
		public static Control TextBoxOpenOnScreenKeyBoard(this Control txt)
		{
			txt.DoubleClick += (s, e) =>
			{
				ShowOnScreenKeyBoard();
			};
			return txt;
		}

		/// <summary>
		/// An AccessibleName of "#" opts the box out. Otherwise focus turns it yellow, and leaving
		/// always sets white, whatever colour it had before.
		/// </summary>
		public static TextBox TextBoxEvents(this TextBox txt)
		{
			if (txt.AccessibleName != "#")
			{
				txt.Enter += (s, e) =>
				{
					txt.BackColor = Color.FromArgb(255, 255, 111);
				};

				txt.Leave += (s, e) =>
				{
					txt.BackColor = Color.White;
				};
			}
			return txt;
		}

		/// <summary>
		/// Besides the colour, a flat style with a 2-pixel red border marks focus. Leave restores
		/// the standard style and a 1-pixel transparent border.
		/// </summary>
		public static CheckBox CheckBoxEvents(this CheckBox chb)
		{
			if (chb.AccessibleName != "#")
			{
				chb.Enter += (s, e) =>
				{
					chb.BackColor = Color.FromArgb(255, 255, 111);
					chb.FlatStyle = FlatStyle.Flat;
					chb.FlatAppearance.BorderColor = Color.Red;
					chb.FlatAppearance.BorderSize = 2;
				};

				chb.Leave += (s, e) =>
				{
					chb.BackColor = Color.White;
					chb.FlatStyle = FlatStyle.Standard;
					chb.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
					chb.FlatAppearance.BorderSize = 1;
				};
			}
			return chb;
		}

		public static RadioButton RadioButtonEvents(this RadioButton rb)
		{
			if (rb.AccessibleName != "#")
			{
				rb.Enter += (s, e) =>
				{
					rb.BackColor = Color.FromArgb(255, 255, 111);
					rb.FlatStyle = FlatStyle.Flat;
					rb.FlatAppearance.BorderColor = Color.Red;
					rb.FlatAppearance.BorderSize = 2;
				};

				rb.Leave += (s, e) =>
				{
					rb.BackColor = Color.White;
					rb.FlatStyle = FlatStyle.Standard;
					rb.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
					rb.FlatAppearance.BorderSize = 1;
				};
			}
			return rb;
		}

		/// <summary>
		/// Has no "#" opt-out. It also fixes the drop-down list height at 220 pixels.
		/// </summary>
		public static ComboBox CmbEvents(this ComboBox cmb)
		{
			cmb.Enter += (s, e) =>
			{
				cmb.BackColor = Color.FromArgb(255, 255, 111);
			};

			cmb.Leave += (s, e) =>
			{
				cmb.BackColor = Color.White;
			};
			cmb.DropDownHeight = 220;
			return cmb;
		}

		/// <summary>
		/// Setting Handled to true drops the typed character. Control characters such as Backspace
		/// always pass.
		/// </summary>
		public static TextBox TxtNumeric(this TextBox txt)
		{
			txt.KeyPress += (s, e) =>
			{
				e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
			};
			return txt;
		}

		/// <summary>
		/// Allows '-' at any position and any number of times.
		/// </summary>
		public static TextBox TxtNumericWithDash(this TextBox txt)
		{
			txt.KeyPress += (s, e) =>
			{
				e.Handled = !((char.IsDigit(e.KeyChar) ||
							char.IsControl(e.KeyChar)) || (e.KeyChar == '-'));
			};
			return txt;
		}

		public static TextBox TxtNumericWithSlash(this TextBox txt)
		{
			txt.KeyPress += (s, e) =>
			{
				e.Handled = !((char.IsDigit(e.KeyChar) ||
							char.IsControl(e.KeyChar)) || (e.KeyChar == '/'));
			};
			return txt;
		}

		/// <summary>
		/// Rejects '.' while the box is blank after trimming and once a dot exists. For example,
		/// "12" accepts one ".", and a second "." is dropped.
		/// </summary>
		public static TextBox TxtNumericFloat(this TextBox txt)
		{
			txt.KeyPress += (s, e) =>
			{
				if (txt.Text.Trim() == "" && e.KeyChar == '.')
				{ e.Handled = true; }
				else
					e.Handled = !((char.IsDigit(e.KeyChar) ||
							char.IsControl(e.KeyChar)) || (e.KeyChar == '.' && !txt.Text.Any(p => p == '.')));
			};
			return txt;
		}
		/// <summary>
		/// Only filters characters. IsIpAddress checks the structure.
		/// </summary>
		public static TextBox TxtIpAddress(this TextBox txt)
		{
			txt.KeyPress += (s, e) =>
			{
				e.Handled = !((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) || (e.KeyChar == '.'));
			};
			return txt;
		}

		/// <summary>
		/// The text "0" is left alone because the "#,###" format turns zero into nothing, and "00"
		/// parses to zero and so becomes blank. Other parseable text is regrouped with the
		/// culture's separator, e.g. 1234 becomes 1,234.
		/// </summary>
		public static TextBox TxtPrice(this TextBox txt)
		{
			txt.TextChanged += (s, e) =>
			{
				if (txt.Text == "0")
					txt.Text = "0";
				else
				{
					decimal dec;
					if (decimal.TryParse(txt.Text, out dec))
					{
						txt.SelectionStart = txt.Text.Length;
						string str = dec.ToString("#,###");
						txt.Text = str;
					}
				}
			};

			txt.KeyPress += (s, e) =>
			{
				e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
			};

			return txt;
		}

		/// <summary>
		/// Links a search box to a grid so that arrow and page keys in the box move the grid
		/// selection while focus returns to the box. Keys pressed in the grid send focus back to
		/// the box. The grid should be registered with GridSaveSelectedRow first for the Enter
		/// behaviour and row memory to apply.
		/// </summary>
		public static TextBox TxtSearch(this TextBox txt, DataGridView grid)
		{
			Form frm = null;
			Control c = null;

			grid.KeyDown += (s, e) =>
			{
				var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == grid.Name);
				// For grids registered with isTabEnter, Enter selects the row above the current
				// one, makes its first visible column current and focuses the box.
				if (gridsel != null && gridsel.isTabEnter)
				{
					if (e.KeyData == Keys.Enter)
					{
						if (gridsel.Grid.CurrentRow != null &&
															 gridsel.Grid.CurrentRow.Index - 1 >= 0)
						{
							gridsel.Grid.Rows[gridsel.Grid.CurrentRow.Index - 1].Selected = true;
							gridsel.Grid.CurrentCell = gridsel.Grid[gridsel.Grid.Columns.OfType<DataGridViewColumn>().FirstOrDefault(p => p.Visible).Index
							, gridsel.Grid.CurrentRow.Index - 1];
							txt.Focus();
						}
					}
				}

				// Up and Down only return focus to the box. PageUp and PageDown also resend the
				// key, so the box's handler pages the grid.
				if (e.KeyCode == Keys.Up)
				{
					txt.Focus();
				}
				else if (e.KeyCode == Keys.Down)
				{
					txt.Focus();
				}
				else if (e.KeyData == Keys.PageUp)
				{
					if (grid.RowCount > 0)
					{
						txt.Focus();
						SendKeys.Send("{PGUP}");
					}
				}
				else if (e.KeyData == Keys.PageDown)
				{
					if (grid.RowCount > 0)
					{
						txt.Focus();
						SendKeys.Send("{PGDN}");
					}
				}
			};

			txt.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Up)
				{
					// Handled keeps the caret still. The grid briefly takes focus while the
					// selection moves one row.
					e.Handled = true;
					grid.Focus();
					KeyPressUp(grid);
					txt.Focus();
				}
				else if (e.KeyCode == Keys.Down)
				{
					e.Handled = true;
					grid.Focus();
					KeyPressDown(grid);
					txt.Focus();
				}
				else if (e.KeyData == Keys.Enter)
				{
					// Enter hands focus to the parent container, waits 200 ms, then ends the
					// on-screen keyboard.
					txt.Parent.Focus();
					System.Threading.Thread.Sleep(200);
					KillProccessByName("osk");
				}
				else if (e.KeyData == Keys.PageUp)
				{
					if (grid.RowCount > 0)
					{
						// The second argument gives the direction: -1 pages up and 1 pages down.
						GridPageUpDown(grid, -1);
						txt.Focus();
					}
				}
				else if (e.KeyData == Keys.PageDown)
				{
					if (grid.RowCount > 0)
					{
						GridPageUpDown(grid, 1);
						txt.Focus();
					}
				}
			};

			KeyPressEventHandler theDelegate = null;
			// Enter (13) makes the first visible cell of the current row current and, if the grid
			// is not focused, focuses it and resends Enter so the grid handles the key. Escape
			// (27) ends the keyboard. All of this requires a current row.
			theDelegate = (s, e) =>
			{
				if (grid.CurrentRow != null)
				{
					if (e.KeyChar == (char)13)
					{
						grid.CurrentCell = grid.CurrentRow.Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);
						if (!grid.Focused)
						{
							grid.Focus();
							SendKeys.Send(e.KeyChar.ToString());
						}
						KillProccessByName("osk");
					}
					else if (e.KeyChar == (char)27)
					{
						KillProccessByName("osk");
					}
					else if (e.KeyChar == (char)32)
					{
						if (grid.AccessibleName == "..")
						{
						}
					}
				}
			};
			txt.KeyPress += theDelegate;

			// Double-click opening of the keyboard depends on an application setting read once,
			// when the box is set up.
			if (jalneTix.Properties.Settings.Default.DoubleClickOpenKeyBoard)
			{
				txt.DoubleClick += (s, e) =>
				{
					ShowOnScreenKeyBoard();
					txt.Parent.Focus();
					txt.Focus();
				};
			}

			// رویداد بستن فرم در هنگام باز بودن کی بورد مجازی
			frm = null;
			c = txt;
			for (; frm == null && c != null; frm = c as Form, c = c.Parent) { }

			// While an osk process runs, closing is cancelled and the keyboard is ended, so a
			// second close request is needed.
			if (frm != null)
			{
				frm.FormClosing += (s, e) =>
				{
					if (Process.GetProcesses().OfType<Process>().Any(p => p.ProcessName == "osk"))
					{
						string description = e.CloseReason.GetEnumDescription();
						e.Cancel = true;
						KillProccessByName("osk");
					}
				};
			}
			return txt;
		}

		/// <summary>
		/// Pages the grid by the rows that fit the visible height and then fires the click
		/// handlers. Height 300, header 25 and row height 22 give 12 rows. Paging down from top row
		/// 10 targets 9 + 12 = 21, clamped to RowCount - 1. Paging up adds 2 to the negative page
		/// size, giving -10, and 9 - 10 = -1 clamps to 0.
		/// </summary>
		private static void GridPageUpDown(DataGridView grid, int x)
		{
			if (grid.RowCount == 0)
				return;
			int pageSizeRow = ((grid.Size.Height - grid.ColumnHeadersHeight) / grid.RowTemplate.Height) * (x);
			int firstRow = grid.FirstDisplayedScrollingRowIndex - 1;
			int howandleRow = -1;
			if (pageSizeRow < 0) pageSizeRow = pageSizeRow + 2;
			if (firstRow + pageSizeRow < 0) howandleRow = 0;
			else if (!(firstRow + pageSizeRow < grid.RowCount)) howandleRow = grid.RowCount - 1;
			else howandleRow = firstRow + pageSizeRow;

			grid.Rows[howandleRow].Selected = true;
			grid.Rows[howandleRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
			grid.FirstDisplayedScrollingRowIndex = howandleRow;
			var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == grid.Name);

			// Invokes the grid's own CellClick, CellContentClick and CellMouseClick handlers, so
			// subscribed code runs as if the row were clicked. Mouse arguments use the current
			// cursor position, and the grid needs a current cell.
			RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCLICK", grid,
			new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, howandleRow));
			RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCONTENTCLICK", grid,
			new DataGridViewCellEventArgs(-1, howandleRow));
			RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLMOUSECLICK", grid,
			new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, howandleRow, Cursor.Position.X, Cursor.Position.Y, new MouseEventArgs(MouseButtons.Left, 1, Cursor.Position.X, Cursor.Position.Y, 0)));

			// Re-selects the top visible row and records the current row index in the grid's
			// entry, if any.
			grid.Rows[grid.FirstDisplayedScrollingRowIndex].Selected = true;
			if (gridsel != null)
			{
				gridsel.SelectedRow = grid.CurrentRow.Index;
			}
		}

		/// <summary>
		/// Moves the selection up one row and fires the click and SelectionChanged handlers. On the
		/// top row it does nothing. With no current row, row 0 is selected without firing any
		/// handlers.
		/// </summary>
		private static void KeyPressUp(DataGridView grid)
		{
			if (grid.CurrentRow != null && grid.CurrentRow.Index != -1)
			{
				int index = grid.CurrentRow.Index - 1;
				if (index < 0)
					return;
				grid.Rows[index].Selected = true;
				grid.Rows[index].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
				grid.CurrentCell = grid.Rows[index].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);

				var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == grid.Name);

				RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCLICK", grid,
				new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, index));
				RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCONTENTCLICK", grid,
				new DataGridViewCellEventArgs(-1, index));
				RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLMOUSECLICK", grid,
				new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, index, Cursor.Position.X, Cursor.Position.Y, new MouseEventArgs(MouseButtons.Left, 1, Cursor.Position.X, Cursor.Position.Y, 0)));
				RiseEvent(grid, "EVENT_DATAGRIDVIEWSELECTIONCHANGED", grid,
				new EventArgs());

			}
			else if (grid.RowCount > 0)
			{
				grid.Rows[0].Selected = true;
				grid.Rows[0].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
			}
		}


		/// <summary>
		/// Mirrors KeyPressUp going down; on the last row it does nothing.
		/// </summary>
		private static void KeyPressDown(DataGridView grid)
		{
			if (grid.CurrentRow != null && grid.CurrentRow.Index != -1)
			{
				int index = grid.CurrentRow.Index + 1;
				if (!(index < grid.RowCount)) return;
				grid.Rows[index].Selected = true;
				grid.Rows[index].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
				grid.CurrentCell = grid.Rows[index].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);
				var gridsel = GridSelecteds.FirstOrDefault(p => p.Grid.Name == grid.Name);

				RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCLICK", grid,
				new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, index));
				RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCONTENTCLICK", grid,
				new DataGridViewCellEventArgs(-1, index));
				RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLMOUSECLICK", grid,
				new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, index, Cursor.Position.X, Cursor.Position.Y, new MouseEventArgs(MouseButtons.Left, 1, Cursor.Position.X, Cursor.Position.Y, 0)));
				RiseEvent(grid, "EVENT_DATAGRIDVIEWSELECTIONCHANGED", grid,
				new EventArgs());
			}
			else if (grid.RowCount > 0)
			{
				grid.Rows[0].Selected = true;
				grid.Rows[0].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
			}
		}

		/// <summary>
		/// Looks up the private static event key by field name and the component's protected Events
		/// list, then calls each subscribed handler in order. The lookup uses the grid's runtime
		/// type without FlattenHierarchy, so the key is found only if that type itself declares the
		/// field. Reflection failures or an unknown name return silently.
		/// </summary>
		public static void RiseEvent(DataGridView grid, string invokeMe, params object[] eventParams)
		{
			EventHandlerList events = null;
			object key = null;

			try
			{
				FieldInfo keyFieldInfo = grid.GetType().GetField(invokeMe, BindingFlags.NonPublic | BindingFlags.Static);
				if (keyFieldInfo != null)
					key = keyFieldInfo.GetValue(null);
				else return;

				// Get the EventHandlerList from this instance of the component
				events = (EventHandlerList)grid.GetType().GetProperty("Events",
					BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid, null);
			}
			catch (Exception)
			{
				return;
			}

			// Handlers are called through MethodInfo.Invoke, so eventParams must match each
			// handler's signature. An exception thrown by a handler arrives wrapped in
			// TargetInvocationException.
			Delegate eventHandler = events[key];
			if (eventHandler != null)
			{
				Delegate[] delegates = eventHandler.GetInvocationList();
				foreach (Delegate del in delegates)
				{
					System.Reflection.MethodInfo methodInfo = del.Method;
					methodInfo.Invoke(del.Target, eventParams);
				}
			}
		}

		/// <summary>
		/// Closes the generic GetDefault over t and invokes it. For example, typeof(int) returns a
		/// boxed 0, and any reference type returns null.
		/// </summary>
		public static object GetDefault(Type t)
		{
			Func<object> f = GetDefault<object>;
			return f.Method.GetGenericMethodDefinition().MakeGenericMethod(t).Invoke(null, null);
		}

		private static T GetDefault<T>()
		{
			return default(T);
		}

		/// <summary>
		/// Works like TxtPrice, but also allows one '-' and makes Space append three zeros, so "12"
		/// becomes "12000" before TextChanged regroups it.
		/// </summary>
		public static TextBox TxtPriceWithZero(this TextBox txt)
		{
			txt.TextChanged += (s, e) =>
			{
				if (txt.Text == "0")
					txt.Text = "0";
				else
				{
					decimal dec;
					if (decimal.TryParse(txt.Text, out dec))
					{
						txt.SelectionStart = txt.Text.Length;
						string str = dec.ToString("#,###");
						txt.Text = str;
					}
				}
			};

			txt.KeyPress += (s, e) =>
			{
				if (e.KeyChar == ' ')
				{
					txt.Text += "000";
				}
				else
					e.Handled = !(char.IsDigit(e.KeyChar)
					 || char.IsControl(e.KeyChar)
					 || (e.KeyChar == '-' && !txt.Text.Any(p => p == '-')));
			};

			return txt;
		}

		public static int LineNumber(this Exception e)
		{
			int linenum = 0;
			try
			{
				linenum = Convert.ToInt32(e.StackTrace.Substring(e.StackTrace.LastIndexOf(":line") + 5));
			}
			catch
			{
				//stack trace is not available!
			}
			return linenum;
		}


		/// <summary>
		/// Case-sensitive. Numeric strings such as "3" also parse. A null or unknown name returns
		/// default(T), the enum's zero value.
		/// </summary>
		public static T StringToEnum<T>(this string name)
		{
			try
			{
				return (T)Enum.Parse(typeof(T), name);
			}
			catch
			{
				return default(T);
			}
		}

		/// <summary>
		/// A value with no matching field, such as combined flags or an undefined number, returns
		/// "All". A field without attributes returns its name. If the first attribute is not a
		/// DescriptionAttribute, the cast gives null, the access throws, and the catch logs and
		/// returns an empty string.
		/// </summary>
		public static string GetEnumDescription(this Enum enumObj)
		{
			try
			{
				FieldInfo fieldInfo = enumObj.GetType().GetField(enumObj.ToString());
				if (fieldInfo == null)
					return "All";
				object[] abuttributeInfo = fieldInfo.GetCustomAttributes(false);

				if (abuttributeInfo.Length == 0)
				{
					return enumObj.ToString();
				}
				DescriptionAttribute attribute = abuttributeInfo[0] as DescriptionAttribute;

				return attribute.Description;
			}
			catch (Exception ex)
			{
				Log.LogFile(ex, ex.ToString(), "GetEnumDescription()", "ExtentionFunctions", "ExtentionFunctions", "Controller");
				return "";
			}
		}

		/// <summary>
		/// Reverse lookup through GetEnumDescription using ordinal, case-sensitive Equals. Members
		/// without a description match by name, and the first match wins.
		/// </summary>
		public static object GetEnumValue(this Type enumType, string description)
		{
			string[] names = Enum.GetNames(enumType);
			foreach (string name in names)
			{
				if (((Enum)Enum.Parse(enumType, name)).GetEnumDescription().Equals(description))
				{
					return Enum.Parse(enumType, name);
				}
			}

			throw new ArgumentException("The string is not a description of the specified enum.");
		}

		public static bool IsIpAddress(this string ipAddress)
		{
			var regex = new System.Text.RegularExpressions.Regex(@"\b(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b");
			return regex.IsMatch(ipAddress);
		}

		//IF dt.Rows.Converst to DataTable Return Otherwise return null
		public static System.Data.DataTable CheckRows(this IEnumerable<System.Data.DataRow> newDt)
		{
			// An empty sequence gives null, unlike the overload that takes a template table.
			return (newDt.Any()) ? newDt.CopyToDataTable() : null;
		}

		/// <summary>
		/// Pads Persian calendar parts with zeros; year 1400, month 1, day 5 at 9:03:07 gives
		/// "1400/01/05 09:03:07".
		/// </summary>
		public static string ConvertToPersianDateTimeString(this DateTime Date)
		{
			PersianCalendar pc = new PersianCalendar();
			return string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}", pc.GetYear(Date), pc.GetMonth(Date), pc.GetDayOfMonth(Date)
				, pc.GetHour(Date), pc.GetMinute(Date), pc.GetSecond(Date));

		}

		public static string ConvertToPersianDateString(this DateTime Date)
		{
			PersianCalendar pc = new PersianCalendar();
			return String.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(Date), pc.GetMonth(Date), pc.GetDayOfMonth(Date));
		}

		/// <summary>
		/// Reads the input's Year, Month and Day as a Persian date and returns the matching
		/// Gregorian DateTime. Parts that are not a valid Persian date throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static DateTime ConvertToPersianDate(this DateTime Date)
		{
			PersianCalendar pc = new PersianCalendar();
			return pc.ToDateTime(Date.Year, Date.Month, Date.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
		}

		/// <summary>
		/// Rebuilds the same components; the result's Kind is Unspecified whatever the input had.
		/// </summary>
		public static DateTime ConvertPersianToDateTime(this DateTime Date)
		{
			return new DateTime(Date.Year, Date.Month, Date.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
		}

		/// <summary>
		/// Null or empty text gives an empty array. Text that is not valid Base64 throws
		/// FormatException.
		/// </summary>
		public static byte[] StringToByteArray(this string str)
		{
			byte[] bytearray;
			if (string.IsNullOrEmpty(str)) bytearray = new byte[0];
			else
			{
				bytearray = Convert.FromBase64String(str);
			}
			return bytearray;
		}

		/// <summary>
		/// The stream is left open because a GDI+ image made from a stream needs it for the image's
		/// lifetime. Null or invalid bytes return null.
		/// </summary>
		public static Image byteArrayToImage(this byte[] byteArrayIn)
		{
			Image returnImage = null;
			try
			{
				MemoryStream ms = new MemoryStream(byteArrayIn);
				returnImage = Image.FromStream(ms);
			}
			catch (Exception) { }
			return returnImage;
		}

		/// <summary>
		/// Empty input, bad Base64 or undecodable image data all return null.
		/// </summary>
		public static Image Base64ToImage(this string base64String)
		{
			try
			{
				if (string.IsNullOrEmpty(base64String))
					return null;
				// Convert Base64 String to byte[]
				byte[] imageBytes = Convert.FromBase64String(base64String);
				MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

				// Convert byte[] to Image
				ms.Write(imageBytes, 0, imageBytes.Length);

				Image image = Image.FromStream(ms, true);
				return image;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Redraws the image into a new Bitmap and saves it as JPEG, so the result is JPEG-encoded
		/// whatever the source format. A null image returns an empty string.
		/// </summary>
		public static string ImageToBase64(this Image image)
		{
			String base64String = "";
			if (image == null)
				return base64String;
			using (MemoryStream m = new MemoryStream())
			{
				using (Bitmap imageShow = new Bitmap(image))
				{
					imageShow.Save(m, System.Drawing.Imaging.ImageFormat.Jpeg);
					base64String = Convert.ToBase64String(m.GetBuffer());
				}
			}
			return base64String;
		}
	}
}
