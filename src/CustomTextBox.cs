/*
 * Extends the WinForms TextBox with input rules chosen by CheckedKind. OnKeyPress filters
 * keystrokes for Currency, Integer and Decimal, WndProc can drop paste messages, and InputCheck
 * validates the whole text against the selected kind. When CheckedTiming is Validating,
 * OnValidating runs InputCheck, shows its message through a lazily created ErrorProvider and
 * cancels the focus change on failure. For Currency, OnEnter strips the symbol and commas so the
 * user edits digits, and OnLeave reformats the number as currency; InputCheck and CurrencyValue
 * undo that formatting the same way. The Decimal check can rewrite Text while it validates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Velravan.Windows.Forms
{
	/// <summary>

	/// TextBoxクラスを入力チェック機能付きに拡張したコントロール

	/// </summary>

	public class CustomTextBox : TextBox
	{
		//入力チェック機能に関するプロパティ

		/// <summary>checkedKindプロパティ</summary>

		[Bindable(true)]
		[Description("入力チェックの種類")]
		[Category("追加プロパティ 入力チェック")]
		[DefaultValue(InputCheckedKind.None)]
		public InputCheckedKind CheckedKind
		{
			get { return this.checkedKind; }
			set { this.checkedKind = value; }
		}

		//入力チェック機能に関するプロパティ

		/// <summary>checkedTimingプロパティ</summary>

		[Bindable(true)]
		[Description("入力チェックの種類")]
		[Category("追加プロパティ 入力チェック")]
		[DefaultValue(InputCheckedTiming.None)]
		public InputCheckedTiming CheckedTiming
		{
			get { return this.checkedTiming; }
			set { this.checkedTiming = value; }
		}

		//入力制限機能に関するプロパティ

		/// <summary>canEmptyプロパティ</summary>

		[Bindable(true)]
		[Description("空白の許可")]
		[Category("追加プロパティ 入力制限")]
		[DefaultValue(true)]
		public bool CanEmpty
		{
			get { return this.canEmpty; }
			set { this.canEmpty = value; }
		}

		//入力制限機能に関するプロパティ

		/// <summary>canPasteプロパティ</summary>

		[Bindable(true)]
		[Description("貼り付けの許可")]
		[Category("追加プロパティ 入力制限")]
		[DefaultValue(true)]
		public bool CanPaste
		{
			get { return this.canPaste; }
			set { this.canPaste = value; }
		}

		//入力制限機能に関するプロパティ

		/// <summary>allowMinusプロパティ</summary>

		[Bindable(true)]
		[Description("マイナスの許容\nInputCheckedがIntegerまたはDecimalのときのみ")]
		[Category("追加プロパティ 入力制限")]
		[DefaultValue(false)]
		public bool AllowMinus
		{
			get { return this.allowMinus; }
			set { this.allowMinus = value; }
		}

		//入力制限機能に関するプロパティ

		/// <summary>DecimalPlaceプロパティ</summary>

		[Bindable(true)]
		[Description("小数点以下の桁数\nInputCheckedがDecimalのときのみ")]
		[Category("追加プロパティ 入力制限")]
		[DefaultValue(0)]
		public int DecimalPlace
		{
			get { return this.decimalPlace; }
			set { this.decimalPlace = value; }
		}

		//入力制限機能に関するプロパティ

		/// <summary>UsedLimitプロパティ</summary>

		[Bindable(true)]
		[Description("上限値、下限値を使用するか\nInputCheckedがDecimalのときのみ")]
		[Category("追加プロパティ 入力制限")]
		[DefaultValue(false)]
		public bool UsedLimit
		{
			get { return this.usedLimit; }
			set { this.usedLimit = value; }
		}

		//入力制限機能に関するプロパティ

		/// <summary>MaxValueプロパティ</summary>

		[Bindable(true)]
		[Description("入力上限値\nUsedLimitが有効かつInputCheckedがDecimalのときのみ")]
		[Category("追加プロパティ 入力制限")]
		[DefaultValue(typeof(decimal), "0")]
		public decimal MaxValue
		{
			get { return this.maxValue; }
			set { this.maxValue = value; }
		}

		//入力制限機能に関するプロパティ

		/// <summary>MinValueプロパティ</summary>

		[Bindable(true)]
		[Description("入力下限値\nUsedLimitが有効かつInputCheckedがDecimalのときのみ")]
		[Category("追加プロパティ 入力制限")]
		[DefaultValue(typeof(decimal), "0")]
		public decimal MinValue
		{
			get { return this.minValue; }
			set { this.minValue = value; }
		}

		//通貨から数値に変換
		/// <summary>CurrencyValueプロパティ</summary>

		[Browsable(false)]
		public Int32 CurrencyValue
		{
			get
			{
				// Only Currency with non-empty text is converted; every other case returns 0. The
				// first backslash is removed and, only when one was found, all commas too, then
				// int.Parse reads the rest, so any other character left in the text throws.
				if (this.CheckedKind == InputCheckedKind.Currency &&
					this.Text.Length != 0)
				{
					//通貨表記では先頭に¥が入る
					int pos1 = this.Text.IndexOf(@"\");

					string strOnlyNum = string.Empty;
					if (pos1 >= 0)
					{
						strOnlyNum = this.Text.Remove(pos1, 1).Replace(",", string.Empty);
					}
					else
					{
						strOnlyNum = this.Text;
					}
					return int.Parse(strOnlyNum);
				}
				return 0;
			}
			set
			{
				if (this.CheckedKind == InputCheckedKind.Currency)
				{
					// Formats with the current culture's currency pattern; for any other kind the
					// setter does nothing.
					this.Text = value.ToString("C");
				}
			}
		}

		//ErrorProviderコントロール

		private ErrorProvider errorProvider = null;

		//入力チェックのタイミングによって処理を分ける

		/// <summary>
		/// 入力内容の有効性が検証されるときに発生するイベントに入力チェックを追加
		/// </summary>

		protected override void OnValidating(CancelEventArgs e)
		{
			// Checking is tied to this timing alone; with any other CheckedTiming the base handler
			// runs and no error icon is shown.
			if (this.checkedTiming != InputCheckedTiming.Validating)
			{
				//検証時のチェック対象ではないので、デフォルトの処理に戻る

				base.OnValidating(e);

				return;
			}

			string errorMessage;
			
			bool valid = this.InputCheck(out errorMessage);

			// Created on first use and released in Dispose.
			if (this.errorProvider == null)
			{
				this.errorProvider = new ErrorProvider();
			}

			// An empty message clears an earlier error icon, so a corrected entry removes the
			// previous mark.
			this.errorProvider.SetError(this, errorMessage);

			//入力内容が正しければ通常処理

			if (valid)
			{
				// base.OnValidating raises the Validating event, so its subscribers are reached
				// only when the text passes; on failure Cancel keeps focus in this box.
				base.OnValidating(e);
			}
			else
			{
				// 入力状態が不正な場合はキャンセルする
				// TextBoxはフォーカスを戻すはず

				e.Cancel = true;
			}
		}

		/// <summary>
		/// 入力フォーカスが失われたときに発生するイベントに置き換え
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			// WinForms raises Leave before Validating, so a Currency entry already carries the
			// currency format when InputCheck runs, which is why that check strips it again. Text
			// that does not parse as int, e.g. "12a", stays as typed.
			if (this.CheckedKind == InputCheckedKind.Currency  &&
				this.Text.Length != 0)
			{
				//通貨表記に（数値にできない場合はそのまま）

				int value;
				if (int.TryParse(this.Text, out value))
				{
					this.Text = value.ToString("C");
				}
			}
			base.OnLeave(e);
		}

		/// <summary>
		/// 入力フォーカスを得たときに発生するイベントに置き換え
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			// Reverses OnLeave so the user edits plain digits; text without a backslash is left
			// untouched, commas included.
			if (this.CheckedKind == InputCheckedKind.Currency)
			{
				//\を除去して数値に

				int pos = this.Text.IndexOf(@"\");

				if (pos >= 0)
				{
					this.Text = this.Text.Remove(pos, 1).Replace(",", string.Empty);
				}
			}
			base.OnEnter(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Control characters pass every branch below so Backspace and Ctrl+C/V/X keep working;
			// setting Handled keeps the character out of the box.
			if (CheckedKind == InputCheckedKind.Currency)
			{
				// 通貨の場合

				// 入力文字が数字か制御文字（バックスペース・コピー・貼り付けなど）以外なら破棄
				if ((('0' <= e.KeyChar && e.KeyChar <= '9') == false &&
					char.IsControl(e.KeyChar) == false))
				{
					// true → e.Handled = true; とする。

					e.Handled = true;
				}
			}
			else if (CheckedKind == InputCheckedKind.Integer)
			{
				// 整数の場合

				// 入力文字が数字か制御文字（バックスペース・コピー・貼り付けなど）以外なら破棄

				//マイナスの場合
				if (true == this.allowMinus && e.KeyChar == '-')
				{
					// 先頭においたか？
					if (this.SelectionStart == 0 &&
						this.Text.IndexOf("-") == -1)
					{
						// A minus is accepted only with the caret at 0 and no minus in the text;
						// e.g. "12" with caret at 0 becomes "-12", while a second minus or one
						// after a digit is dropped. With AllowMinus false, '-' falls to the digit
						// test and is rejected.
						e.Handled = false;
					}
					else
					{
						e.Handled = true;
					}
				}
				else if ((('0' <= e.KeyChar && e.KeyChar <= '9') == false &&
					char.IsControl(e.KeyChar) == false))
				{
					// true → e.Handled = true; とする。

					e.Handled = true;
				}
			}
			else if (CheckedKind == InputCheckedKind.Decimal)
			{
				// 小数点の場合

				//マイナスの場合
				if (true == this.allowMinus && e.KeyChar == '-')
				{
					// 先頭においたか？
					if (this.SelectionStart == 0 &&
						this.Text.IndexOf("-") == -1)
					{
						e.Handled = false;
					}
					else
					{
						e.Handled = true;
					}
				}
				else if (e.KeyChar == '.')
				{
					// すでにドットが入っていたらNO
					// 先頭にきたらNO

					if (this.Text.StartsWith("-"))
					{
						//先頭はマイナスになっているので,-の後ろにくる

						if ((this.Text.IndexOf(".") >= 0 )||
							this.Text.Length == 1 ||
							this.SelectionStart <= 1
							)
						{
							// With a leading minus the dot needs a digit after it: text "-" alone
							// or a caret at 0 or 1 rejects it, while "-5" with the caret at 2
							// gives "-5.".
							e.Handled = true;
						}
					}
					else
					{
						if ((this.Text.IndexOf(".") >= 0 )||
							this.Text.Length == 0 ||
							this.SelectionStart <= 0)
						{
							// Without a minus the dot needs non-empty text, a caret past 0 and no
							// dot yet, so ".5" cannot be typed but "5." can.
							e.Handled = true;
						}
					}


				}
				else if (e.KeyChar < '0' || '9' < e.KeyChar)
				{
					// 制御文字（バックスペース・コピー・貼り付けなど）かどうか確認
					if (char.IsControl(e.KeyChar) == false)
					{
						// Any other non-digit is dropped unless it is a control character.
						e.Handled = true;
					}
				}
			}
			// Runs on every path so KeyPress subscribers still see the key, with Handled as set
			// above.
			base.OnKeyPress(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (this.errorProvider != null)
			{
				this.errorProvider.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 貼り付けメッセージを乗っ取る
		/// </summary>
		/// <param name="m"></param>

		protected override void WndProc(ref Message m)
		{
			// Only WM_PASTE is intercepted; returning without base drops the paste, and every
			// other message passes. Pasted text never goes through OnKeyPress, so only InputCheck
			// sees it.
			if (m.Msg == WM_PASTE && this.canPaste == false)
			{
				// 貼り付け禁止なので、何もしない
				return;
			}
			
			// 貼り付け可能なので、親クラスの処理
			base.WndProc(ref m);
		}

		// メンバ変数

		private const int WM_PASTE = 0x0302;


		private InputCheckedKind checkedKind;

		private InputCheckedTiming checkedTiming;

		/// <summary>
		/// True lets InputCheck accept empty text for any kind; false sends empty text into the
		/// kind checks.
		/// </summary>
		private bool canEmpty = true;
		private bool canPaste = true;

		private bool allowMinus = false;
		/// <summary>
		/// Used only by Decimal: 0 makes it an integer-only pattern, a positive value caps the
		/// fraction digits and sets the F format.
		/// </summary>
		private int decimalPlace = 0;
		/// <summary>
		/// Bounds apply only to Decimal and both are inclusive.
		/// </summary>
		private bool usedLimit = false;
		private decimal maxValue = 0m;
		private decimal minValue = 0m;


		/// <summary>入力内容が正しいかチェックする</summary>

		public bool InputCheck(out string errorMessage)
		{
			// 先に検証禁止の場合、強制的に許可して帰る。
			errorMessage = string.Empty;
			// Stays false for any kind with no case below, so such kinds fail with an empty
			// message.
			bool isCheck = false;

			// None accepts any text before the empty check.
			if (this.checkedKind == InputCheckedKind.None)
			{
				return true;
			}


			//空白ならもうOK
			// 有効なテキストだけチェックする
			if (!(this.canEmpty == false &&
				this.Text.Length == 0 ||
				this.Text.Length > 0))
			{
				// True only for empty text with CanEmpty set. Empty text with CanEmpty false
				// reaches the switch, where each case rejects it.
				return true;
			}

			string regTmp = string.Empty;

			switch (this.checkedKind)
			{
				case InputCheckedKind.FullSize:
					{
						//文字数がてきとーである

						int ret = this.Text.Replace("\r\n", string.Empty).Length;

						// Shift_JIS takes 2 bytes per full-width character and 1 per ASCII or
						// half-width katakana, so full-width-only text has bytes = 2 × chars; "あい"
						// gives 2 and 4 and passes, "aあ" gives 2 and 3 and fails. CRLF pairs are
						// removed from both counts first.
						int ret2 = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(this.Text.Replace("\r\n", string.Empty));

						if (ret == 0 || ret2 != ret * 2)
						{
							errorMessage = "全角で入力してください。";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}

				case InputCheckedKind.Integer:
					{
						//マイナス対応

						if (this.allowMinus == true)
						{
							// One optional leading minus, then digits only; no separators or
							// spaces.
							regTmp = "^-?[0-9]+$";
						}
						else
						{
							regTmp = "^[0-9]+$";
						}

						Regex rg = new Regex(regTmp);

						if (rg.IsMatch(this.Text) == false)
						{
							errorMessage = "整数のみ入力してください";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}
				case InputCheckedKind.FullSizeKatakana:
					{
						// Range ァ through ヴ plus the long vowel mark, so small katakana pass too.
						Regex rg = new Regex(@"^[ァ-ヴー]+$");

						if (rg.IsMatch(this.Text) == false)
						{
							errorMessage = "全角カタカナのみ入力してください";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}

				case InputCheckedKind.HalfSizeKatakana:
					{
						// Range ｦ through ﾟ covers the half-width katakana block including its
						// voicing marks.
						Regex rg = new Regex(@"^[ｦ-ﾟ]+$");

						if (rg.IsMatch(this.Text) == false)
						{
							errorMessage = "半角カタカナのみ入力してください";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}

				case InputCheckedKind.Hiragana:
					{
						// Range ぁ through ん plus the long vowel mark.
						Regex rg = new Regex(@"^[ぁ-んー]+$");

						if (rg.IsMatch(this.Text) == false)
						{
							errorMessage = "ひらがなのみ入力してください";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}

				case InputCheckedKind.ZipCode:
					{
						//OK　　000-0000
						//NG　　　-0000
						//NG　　000-0

						Regex rg = new Regex(@"^[0-9]{3}[-][0-9]{4}$");

						if (rg.IsMatch(this.Text) == false)
						{
							errorMessage = "郵便番号を入力してください";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}

				case InputCheckedKind.Decimal:
					{
						//小数点対応
						//マイナス対応

						//9.
						//9.9
						//9.99

						if (decimalPlace == 0)
						{
							// With no decimal places a dot anywhere fails the pattern.
							if (allowMinus == true)
							{
								regTmp = @"^-?[0-9]+$";
							}
							else
							{
								regTmp = @"^[0-9]+$";
							}
						}
						else
						{
							// E.g. DecimalPlace 2 with AllowMinus gives
							// ^-?[0-9]+([.]?[0-9]{0,2})?$, which accepts "12", "12." and "-12.34"
							// but rejects ".5" and "12.345".
							regTmp =
							string.Format(@"^{0}{1}{2}{3}",
							allowMinus == true ? "-?" : string.Empty,
							@"[0-9]+([.]?[0-9]{0,",
							decimalPlace, @"})?$");
						}

						Regex rg = new Regex(regTmp);

						if (rg.IsMatch(this.Text) == false)
						{
							errorMessage = string.Format("小数点以下が{0}桁以下の実数を入力してください", decimalPlace);
							isCheck = false;
							break;
						}

						//小数桁数を指定の形式する

						if (decimalPlace != 0)
						{
							string format = string.Format("F{0}", decimalPlace);

							// Rewrites the box itself during validation; with DecimalPlace 2,
							// "12.5" becomes "12.50" and "3" becomes "3.00".
							this.Text = Convert.ToDecimal(this.Text).ToString(format);
						}

						//入力の範囲が有場合
						if (usedLimit == true)
						{
							// Compares the rewritten value; with MinValue 0 and MaxValue 100,
							// "100" passes and "100.01" fails with the range message.
							if (Convert.ToDecimal(this.Text) > maxValue ||
								Convert.ToDecimal(this.Text) < minValue)
							{
								errorMessage = string.Format("入力範囲は {0} ～ {1} です。",
										minValue, maxValue);
								isCheck = false;
								break;
							}
						}


						isCheck = true;
						break;
					}

				case InputCheckedKind.Tel:
					{
						//OK　　00-0000-0000
						//NG　　-0000-0000
						//NG　　000-0-000

						Regex rg = new Regex(@"^[0-9]{2,5}-[0-9]{1,4}-[0-9]{4}$");

						// Pattern needs 2 to 5 digits, 1 to 4 digits and exactly 4 digits,
						// hyphen-separated; "000-00-0000" passes, "0-0000-0000" fails.
						if (rg.IsMatch(this.Text) == false)
						{
							errorMessage = "電話番号を入力してください";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}

				case InputCheckedKind.Currency:
					{
						// Same stripping as CurrencyValue, so an OnLeave-formatted entry is
						// reduced to digits; typed "1,234" with no backslash keeps its comma and
						// fails.
						int pos1 = this.Text.IndexOf(@"\");

						string strOnlyNum = string.Empty;
						if (pos1 >= 0)
						{
							strOnlyNum = this.Text.Remove(pos1, 1).Replace(",", string.Empty);
						}
						else
						{
							strOnlyNum = this.Text;
						}
						Regex rg = new Regex("^[0-9]+$");

						if (rg.IsMatch(strOnlyNum) == false)
						{
							errorMessage = "通貨表記にしてください。";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}

				case InputCheckedKind.Hhmm:
					{
						if (this.Text.Length == 0 || Hhmm_parse(this.Text) == false)
						{
							errorMessage = "時:分表記で入力してください。";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}
				case InputCheckedKind.YYYYMMDDhhmmss:
					{
						if (this.Text.Length == 0 || YYYYMMDDhhmmss_parse(this.Text) == false)
						{
							errorMessage = "年.月.日-時:分:秒表記で入力してください。";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}
					
				case InputCheckedKind.IpAddress:
					{
						if (this.Text.Length == 0 || CheckIPAddress(this.Text) == false)
						{
							errorMessage = "IP(xxx.xxx.xxx.xxx)表記で入力してください。";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}
				case InputCheckedKind.IpAddressPort:
					{
						// No length test here because CheckIPAddressPort returns false for empty
						// text itself.
						if (CheckIPAddressPort(this.Text) == false)
						{
							errorMessage = "半角、IP(xxx.xxx.xxx.xxx)表記で入力してください。";
							isCheck = false;
							break;
						}

						isCheck = true;
						break;
					}
				default:
					{
						break;
					}
			}

			return isCheck;
		}

		/// <summary>Hhmm入力チェック\r\n
		/// param='hhmm'</summary>
		/// <param name="hhmm"></param>
		/// <returns></returns>
		public bool Hhmm_parse(string hhmm)
		{
			try
			{
				// Empty input returns true without checks; InputCheck tests Length first, so it
				// never relies on this.
				if (hhmm != "")
				{
					if (hhmm.Length > 5)
					{
						return false;
					}

					// コロンの数を調べる

					int ColonCount = (hhmm.Length -(hhmm.Replace(":", "")).Length );

					//コロンの数
					if (ColonCount != 1)
					{
						return false;
					}
					//数字しか入力できていないか確認
					string[] strArry = hhmm.Split(':');
					// Both sides must parse as integers, then TimeSpan.Parse of "h:m:00" rejects
					// out-of-range parts: "9:30" passes, "25:00" and "12:60" throw and end in
					// false.
					foreach (string strCheck in strArry)
					{
						try
						{
							int.Parse(strCheck);
						}
						catch
						{
							return false;
						}
					}

					//ＤｔＴｉｍｅ型に変換できるか？
					TimeSpan dtCheck = TimeSpan.Parse(hhmm + ":00");

				}

			}
			catch (ArgumentNullException)
			{
				return false;
			}
			catch (FormatException)
			{
				return false;
			}
			// その他の文法エラー
			catch (Exception)
			{
				// Also catches the OverflowException TimeSpan.Parse throws for out-of-range parts
				// and the exception from reading Length of null.
				return false;
			}

			return true;
		}

		/// <summary>YYYYMMDDhhmmss入力チェック\r\n
		/// param='YYYYMMDDhhmmss'</summary>
		/// <param name="YYYYMMDDhhmmss"></param>
		/// <returns></returns>
		public bool YYYYMMDDhhmmss_parse(string YYYYMMDDhhmmss)
		{
			try
			{
				if (YYYYMMDDhhmmss != "")
				{
					// Layout is fixed "YYYY.MM.DD-hh:mm:ss": 19 characters with separators at
					// indexes 4, 7, 10, 13 and 16. The parts are reassembled as "YYYY/MM/DD
					// hh:mm:ss" so DateTime.Parse rejects impossible values such as month 13.
					if (YYYYMMDDhhmmss.Length != 19 ||
						YYYYMMDDhhmmss.Substring(4, 1) != "." ||
						YYYYMMDDhhmmss.Substring(7, 1) != "." ||
						YYYYMMDDhhmmss.Substring(10, 1) != "-" ||
						YYYYMMDDhhmmss.Substring(13, 1) != ":" ||
						YYYYMMDDhhmmss.Substring(16, 1) != ":")
					{
						return false;
					}

					//ＤｔＴｉｍｅ型に変換できるか？
					DateTime dtCheck = DateTime.Parse(
						YYYYMMDDhhmmss.Substring(0, 4) + "/" +
						YYYYMMDDhhmmss.Substring(5, 2) + "/" +
						YYYYMMDDhhmmss.Substring(8, 2) + " " +
						YYYYMMDDhhmmss.Substring(11, 2) + ":" +
						YYYYMMDDhhmmss.Substring(14, 2) + ":" +
						YYYYMMDDhhmmss.Substring(17, 2));
				}

			}
			catch (ArgumentNullException)
			{
				return false;
			}
			catch (FormatException)
			{
				return false;
			}
			// その他の文法エラー
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		/// <summary>CIPAddress入力チェック\r\n
		/// param='ip'</summary>
		/// <param name="ip"></param>
		/// <returns></returns>
		public bool CheckIPAddress(string ip)
		{
			try
			{
				if (ip != "")
				{
					// ドットの数を調べる

					int DotCount = (ip.Length - (ip.Replace(".", "")).Length);

					//ドットの数
					if (DotCount != 3)
					{
						return false;
					}
					//数字しか入力できていないか確認
					//0～255の範囲にあるか確認
					string[] strArry = ip.Split('.');
					// Exactly four parts, each parsed and limited to 0–255; an empty part, as in
					// "1..2.3", fails int.Parse.
					foreach (string strCheck in strArry)
					{
						try
						{
							int.Parse(strCheck);
						}
						catch
						{
							return false;
						}
						if (int.Parse(strCheck) < 0 ||
							int.Parse(strCheck) > 255)
						{
							return false;
						}
					}
				}

			}
			catch (ArgumentNullException)
			{
				return false;
			}
			catch (FormatException)
			{
				return false;
			}
			// その他の文法エラー
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		/// <summary>CIPAddressPort入力チェック\r\n
		/// param='ip'</summary>
		/// <param name="ip"></param>
		/// <returns></returns>
		public bool CheckIPAddressPort(string ip)
		{
			// Unlike CheckIPAddress, empty input leaves this false.
			bool ret = false;
			try
			{
				if (ip != "")
				{
					// ドットの数を調べる

					int DotCount = (ip.Length - (ip.Replace(".", "")).Length);

					//ドットの数
					if (DotCount != 3)
					{
						return false;
					}
					//数字しか入力できていないか確認
					//0～255の範囲にあるか確認
					string[] strArry = ip.Split('.');
					// Counts parts that passed; only all four passing sets the result.
					int Count = 0;
					foreach (string str in strArry)
					{
						string strCheck = str;
						//4つ目の項目にポート番号がのっている
						if (Count == 3)
						{
							//ポート番号のチェック
							DotCount = (str.Length - (str.Replace(":", "")).Length);

							//コロンの数
							if (DotCount > 1)
							{
								// More than one colon leaves Count at 3, so the result stays
								// false.
								break;
							}
							// The fourth part is split at the colon: its first piece becomes the
							// octet checked below, a second piece is a port limited to 0–65535.
							// Without a colon there is one piece and no port; a trailing colon
							// leaves an empty piece that fails int.Parse.
							string[] strPortArry = str.Split(':');
							int strPortCount = 0;
							foreach (string strPort in strPortArry)
							{
								if (strPortCount == 0)
								{
									strCheck = strPort;
								}
								else
								{
									try
									{
										int.Parse(strPort);
									}
									catch
									{
										return false;
									}
									//0～65535の範囲にあるか確認
									if (int.Parse(strPort) < 0 ||
										int.Parse(strPort) > 65535)
									{
										return false;
									}
								}
								strPortCount++;
							}
						}
						try
						{
						    int.Parse(strCheck);
						}
						catch
						{
							return false;
						}
						if (int.Parse(strCheck) < 0 ||
							int.Parse(strCheck) > 255)
						{
							return false;
						}
						Count++;
					}

					//正常に数字が並んでいたかチェック
					if (Count == 4)
					{
						// E.g. "a.b.c.d:p" with every octet in 0–255 and p in 0–65535 reaches
						// Count 4.
						ret = true;
					}
				}

			}
			catch (ArgumentNullException)
			{
				return false;
			}
			catch (FormatException)
			{
				return false;
			}
			// その他の文法エラー
			catch (Exception)
			{
				return false;
			}

			return ret;
		}
	}
}
