using System;

namespace Velravan.Windows.Forms
{
    /// <summary>
    /// Every member has an explicit uint value, so adding a kind does not renumber the existing
    /// ones; None = 0 is the value of an unset field.
    /// </summary>
    public enum InputCheckedKind : uint
    {

        /// <summary>
        /// チェックなし
        /// </summary>
        None = 0,

        /// <summary>
        /// 英数字のみ
        /// </summary>
        FullSize = 1,

        /// <summary>
        /// 数値のみ
        /// </summary>
        Integer = 2,

        /// <summary>
        /// カタカナのみ（全角）
        /// </summary>
        FullSizeKatakana=3,

        /// <summary>
        /// カタカナのみ（半角）
        /// </summary>
        HalfSizeKatakana=4,

        /// <summary>
        /// ひらがな
        /// </summary>
        Hiragana = 5,

        /// <summary>
        /// 郵便番号の形式
        /// </summary>
        ZipCode = 6,

        /// <summary>
        /// 小数
        /// </summary>
        Decimal = 7,

        /// <summary>
        /// 電話番号の形式
        /// </summary>
        Tel = 8,

        /// <summary>
        /// 通貨の形式
        /// </summary>
        Currency = 9,

        /// <summary>
        /// HH:mmの形式
        /// </summary>
        Hhmm = 10,

        /// <summary>
        /// yyyy/MM/dd HH:mm:ss形式
        /// </summary>
        YYYYMMDDhhmmss = 11,

        /// <summary>
        /// IPアドレス形式
        /// </summary>
        IpAddress = 12,

        /// <summary>
        /// ポート付きIPアドレス形式
        /// </summary>
        IpAddressPort = 13
    }

    /// <summary>
    /// None = 0 is the value an unassigned field holds, so no timing is selected by default.
    /// </summary>
    public enum InputCheckedTiming : uint
    {
        /// <summary>
        /// タイミング指定なし
        /// </summary>
        None = 0,

        /// <summary>
        /// Validatingイベント時にチェック
        /// </summary>
        Validating = 1
    }
}
