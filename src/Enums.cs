using System;

namespace com.mivolix.barcode.decoder.driver
{
	/// <summary>
	/// Fixed value indicating unit in which scanning is done
	/// </summary>
	public enum ScanUnit {
		/// <summary>
		/// The values are character codes, so the device receives '0' (48) and '1' (49), not 0 and
		/// 1.
		/// </summary>
		EPS_BI_SCN_UNIT_CHECKPAPER				= '0',	///< 枚数対応ユニットとして使用する（シートフィード）
		EPS_BI_SCN_UNIT_CARD					= '1' 	///< カードユニットとして使用する
	}

	/// <summary>
	/// Fixed value indicating format of the scan data
	/// </summary>
	/// <remarks>Specify this value, and the file format (Formattype) is decided.
	/// 			>EPS_BI_SCN_BITMAP = 3　→ .BMP
	/// 			Others　→ .TIF</remarks>
	public enum Format {
		/// <summary>
		/// Only EPS_BI_SCN_BITMAP produces a .BMP file; every other format gives .TIF.
		/// </summary>
		EPS_BI_SCN_TIFF				= 1,			///< イメージデータフォーマット　TIFF　画像全体を圧縮　（元々はgroup4）
		EPS_BI_SCN_RASTER			= 2,			///< イメージデータフォーマット　TIFF　行単位の圧縮　（元々はgroup3）
		EPS_BI_SCN_BITMAP			= 3,			///< イメージデータフォーマット　Windows標準のbitmap形式　圧縮データではない
		/// <summary>
		/// Uncompressed 256-level grayscale TIFF, roughly 50 MB for a single page.
		/// </summary>
		EPS_BI_SCN_TIFF256			= 4,			///< イメージデータフォーマット　TIFF　256階調の白黒形式　非圧縮フォーマット 1ページで50MBのデータ量です
		EPS_BI_SCN_JPEGHIGH			= 5,			///< イメージデータフォーマット　JPEG　圧縮率高
		EPS_BI_SCN_JPEGNORMAL		= 6,			///< イメージデータフォーマット　JPEG　圧縮率中
		EPS_BI_SCN_JPEGLOW			= 7,			///< イメージデータフォーマット　JPEG　圧縮率低

		/// <summary>
		/// JTIFF format with low compression.
		/// </summary>
		EPS_BI_SCN_JTIFF			= 8			///< イメージデータフォーマット　JTIFF　圧縮率低
	}

	/// <summary>
	/// Fixed value indicating resolution of the scanned image
	/// </summary>
	public enum ColorDepth {
		/// <summary>
		/// 1 is two-level monochrome and 8 is the gray-scale depth, so the value is the number of
		/// bits per pixel.
		/// </summary>
		EPS_BI_SCN_1BIT			= 1, ///<単色２値タイプ

		EPS_BI_SCN_8BIT			= 8  ///<単色３２階調タイプ
	}

	/// <summary>
	/// Fixed value indicating color of the scanned image 
	/// </summary>
	public enum Color {
		/// <summary>
		/// Monochrome is the only color mode; its value is the character '0' (48).
		/// </summary>
		EPS_BI_SCN_MONOCHROME		= '0',	///< モノクロ単色
	}

	/// <summary>
	/// Fixed value indicating exposure scanning mode
	/// </summary>
	public enum ExOption {
		/// <summary>
		/// Values are the characters '1' to '4'; the two custom values are reserved.
		/// </summary>
		EPS_BI_SCN_MANUAL					= '1', ///<マニュアル露光
		EPS_BI_SCN_SHARP 					= '2', ///<シャープネス処理
		EPS_BI_SCN_SHARP_CUSTOM 			= '3', ///<露光＋シャープネスの任意実行（任意値１）＜予約＞
		EPS_BI_SCN_SHARP_CUSTOM2 			= '4'  ///<露光＋シャープネスの任意実行（任意値２）＜予約＞
	}

	/// <summary>
	/// Fixed value indicating behavior for EpScnBdSetBehavior
	/// </summary>
	public enum NVMemory {
		/// <summary>
		/// Sets whether the OCR area setting is stored on the device; values are the characters '0'
		/// and '1'.
		/// </summary>
		EPS_BI_SCN_NVMEMORY_NOTSAVE		= '0', ///<OCRエリア指定をデバイスに記憶させない
		EPS_BI_SCN_NVMEMORY_SAVE			= '1'  ///<OCRエリア指定をデバイスに記憶させる
	}

	/// <summary>
	/// Fixed value indicating the recognition area of scanned image
	/// </summary>
	public enum OcrOrigin {
		/// <summary>
		/// Picks the corner that serves as the origin of the recognition area; values run 0 to 3.
		/// </summary>
		OCR_ORIGIN_TOP_LEFT = 0,	///< 標準認識エリア(左上原点):設定値=0
		OCR_ORIGIN_BOTTOM_LEFT,		///< OCRエリア認識エリア(左下原点):設定値=1
		OCR_ORIGIN_TOP_RIGHT,		///< OCRエリア認識エリア(右上原点):設定値=2
		OCR_ORIGIN_BOTTOM_RIGHT		///< OCRエリア認識エリア(右下原点):設定値=3
	}

	/// <summary>
	/// Fixed value indicating the read direction 
	/// </summary>
	public enum MfDirection {
		/// <summary>
		/// Reading direction starts at 1: left to right, top to bottom, right to left, bottom to
		/// top.
		/// </summary>
		MF_OCR_LEFTRIGHT	= 1,///< 左から右に読む	
		MF_OCR_TOPBOTTOM,		///< 上から下に読む	
		MF_OCR_RIGHTLEFT,		///< 右から左に読む	
		MF_OCR_BOTTOMTOP		///< 下から上に読む	
	}

	/// <summary>
	/// Fixed value indicating whether to recognize spaces
	/// </summary>
	public enum MfSpeceHandling {
		/// <summary>
		/// 1 recognizes spaces and 0 ignores them.
		/// </summary>
		OCR_SPACE_ENABLE	= 1,	///< 空白有効
		OCR_SPACE_DISABLE	= 0,  ///< 空白無効
	}

	/// <summary>
	/// Fixed value indicating line feed amount
	/// </summary>
	/// <remarks>to specify the relative distance over which to go back, specify a negative value</remarks>
	public enum MfResult {
		/// <summary>
		/// 0 gives no line feed in the recognition result; 1 adds a line feed to partial results.
		/// </summary>
		MF_RESULT_NONE		= 0, 	///< 認識結果の行送りなし
		MF_RESULT_PARTIAL	= 1		///< 部分認識結果の行送りあり
	}

	/// <summary>
	/// Fixed value indicating return value of the EpScnBdGetImage function
	/// </summary>
	public enum RemoveSpace {
		/// <summary>
		/// 1 removes blank space and 0 leaves it.
		/// </summary>
		CLEAR_SPACE_DISABLE		= 0, ///<空白削除を行わない。
		CLEAR_SPACE_ENABLE		= 1,	///<空白削除を行う。
	}

	/// <summary>
	/// Fixed value indicating return value of the EpScnBdGetImage function
	/// </summary>
	public enum AutoSize {
		/// <summary>
		/// 1 sets the crop size to the largest value that can be stored; 0 is accepted but has no
		/// effect, because the crop size is already kept from overflowing.
		/// </summary>
		CROP_AUTOSIZE_ENABLE	= 1, ///<切り出しサイズを保存できる最大値に設定する。	
		CROP_AUTOSIZE_DISABLE	= 0, ///<切り出しサイズはの設定値はオーバーフローしないよう制御されがなるため、明示的に使用する意味はありません。
	}

	/// <summary>
	/// Fixed value indicating return value of the EpScnBdGetImage function
	/// </summary>
	public enum Storage {
		/// <summary>
		/// Sets whether cropped data is kept in memory (0) or written to a file (1).
		/// </summary>
		CROP_STORE_MEMORY		= 0, ///<クロップデータのメモリ展開制御設定
		CROP_STORE_FILE			= 1	///<ファイル展開設定
	}

	/// <summary>
	/// Fixed value indicating return value of the EpScnBdGetImage function
	/// </summary>
	public enum Rotate {
		/// <summary>
		/// 1 rotates the cropped image and 0 leaves it as it is.
		/// </summary>
		CROP_ROTATE_ENABLE		= 1, ///<回転させる。	
		CROP_ROTATE_DISABLE		= 0 ///<回転させない。
	}

	/// <summary>
	/// Fixed value indicating return value of the EpScnBdGetImage function
	/// </summary>
	/// <remarks>The value to edit should be assigned to structure MfCropControl
	/// 			and the function executed again</remarks>
	[FlagsAttribute]
	public enum ClearImageFlag : int {
		/// <summary>
		/// Zero is the empty combination, so testing for it with HasFlag always returns true;
		/// compare with equality instead.
		/// </summary>
		CROP_CLEAR_ALL_IMAGE					= 0, ///<指定なし
		CROP_CLEAR_BY_FILEINDEX					= 1, ///<ファイルインデックスによる削除
		CROP_CLEAR_BY_FILEID					= 2, ///<ファイルIDによる削除
		CROP_CLEAR_BY_IMAGETAGDATA				= 4, ///<画像タグによる削除
	}

	/// <summary>
	/// Fixed value indicating return value of the EpScnBdGetImage function
	/// </summary>
	public enum FunctionType {
		/// <summary>
		/// These values are requests passed to a single function call; several names share one
		/// value, for example the general scan and front-scan settings are both 0x0012.
		/// </summary>
		MF_EXEC						= 0x0000,			//! 印刷中断＋印刷停止要求キャンセル
		MF_CONTINUE					= 0x0001,			//! 再印刷実行＋取消抜き取り＋全エラーストップ有効

		MF_MICR_RETRANS				= 0x0002,			//! MICR再読み取り要求
		MF_SCAN_FRONT_RETRANS		= 0x0003,			//! 表読み取り要求
		MF_SCAN_BACK_RETRANS		= 0x0004,			//! 裏面読み取り要求

		/// <summary>
		/// The 0x10, 0x20 and 0x30 groups follow one pattern: the low digit picks the area, so
		/// 0x0013, 0x0023 and 0x0033 are the set, clear and default requests for back-scan
		/// settings.
		/// </summary>
		MF_SET_BASE_PARAM			= 0x0010,			//! 基本動作設定
		MF_SET_MICR_PARAM			= 0x0011,			//! MICR動作設定
		MF_SET_SCAN_PARAM			= 0x0012,			//! スキャン動作設定
		MF_SET_SCAN_FRONT_PARAM		= 0x0012,			//! 表スキャン動作設定
		MF_SET_SCAN_BACK_PARAM		= 0x0013,			//! 裏面スキャン動作設定
		MF_SET_PRINT_PARAM			= 0x0014,			//! 印字動作設定
		MF_SET_PROCESS_PARAM		= 0x0015,			//! プロセス動作設定

		MF_CLEAR_BASE_PARAM			= 0x0020,			//! 基本動作設定値消
		MF_CLEAR_MICR_PARAM			= 0x0021,			//! MICR動作設定値消
		MF_CLEAR_SCAN_PARAM			= 0x0022,			//! スキャン動作設定値消
		MF_CLEAR_SCAN_FRONT_PARAM	= 0x0022,			//! 表スキャン動作設定値消
		MF_CLEAR_SCAN_BACK_PARAM	= 0x0023,			//! 裏面スキャン動作設定値消
		MF_CLEAR_PRINT_PARAM		= 0x0024,			//! 印字動作設定値消
		MF_CLEAR_PROCESS_PARAM		= 0x0025,			//! プロセス動作設定値消

		MF_GET_BASE_DEFAULT			= 0x0030,			//! 基本動作デフォルト値取得要求
		MF_GET_MICR_DEFAULT			= 0x0031,			//! MICR動作デフォルト値取得要求
		MF_GET_SCAN_DEFAULT			= 0x0032,			//! スキャン動作デフォルト値取得要求
		MF_GET_SCAN_FRONT_DEFAULT	= 0x0032,			//! 表スキャン動作デフォルト値取得要求
		MF_GET_SCAN_BACK_DEFAULT	= 0x0033,			//! 裏面スキャン動作デフォルト値取得要求
		MF_GET_PRINT_DEFAULT		= 0x0034,			//! 印字動作デフォルト値取得要求
		MF_GET_PROCESS_DEFAULT		= 0x0035			//! プロセス動作デフォルト値取得要求
	}

	/// <summary>
	/// Fixed value indicating image show status
	/// </summary>
	public enum ScanSide {
		/// <summary>
		/// Picks which side of the item is read: 0 front, 1 back.
		/// </summary>
		MF_SCAN_FACE_FRONT		= 0, //! 表面のイメージを読み取る。
		MF_SCAN_FACE_BACK		= 1 //! 裏面のイメージを読み取る。
	}

	/// <summary>
	/// Fixed value indicating device counter level
	/// </summary>
	/// <remarks>固定値を格納します。</remarks>
	public enum CounterIndex {
		/// <summary>
		/// Numbers identify device counters: 30s for roll paper, 60s for scans, 70 operating time,
		/// 80s for path and pocket switches.
		/// </summary>
		ROLL_FEED_LINES			= 30,	///< カウンタインデックス　ロール紙改行カウンタ
		ROLL_HEAD_CHARGE1		= 31,	///< カウンタインデックス　ロール紙熱ヘッド通電回数カウンタ１
		ROLL_HEAD_CHARGE2		= 32,	///< カウンタインデックス　ロール紙熱ヘッド通電回数カウンタ２
		CARRIAGE_OPERATIONS		= 33,	///< カウンタインデックス　ロール紙キャリジ動作カウンタ
		PUMP_MOTOR_OPERATIONS	= 34,	///< カウンタインデックス　ロール紙ポンプモータ動作カウンタ
		SLIP_FEED_LINES			= 35,	///< カウンタインデックス　伝票改行カウンタ
		CHECK_READ				= 60,	///< カウンタインデックス　チェック引き込みカウンタ
		CHECK_SCAN				= 61,	///< カウンタインデックス　チェックスキャンカウンタ
		CARD_SCAN				= 62,	///< カウンタインデックス　カードスキャンカウンタ
		OPERATION_TIME			= 70,	///< カウンタインデックス　デバイス稼動時間カウンタ値
		HOPPER_SWITCH			= 80,	///< カウンタインデックス　ホッパ経路用切替カウンタ
		FRANKING				= 81,	///< カウンタインデックス　フランカ用切替カウンタ
		POCKET_CHANGE			= 82,	///< カウンタインデックス　排出ポケット切替ソレノイドカウンタ
	}

	/// <summary>
	/// Fixed value indicating printing station when error occurs
	/// </summary>
	/// <remarks>to select the printing station to turn off, specify the value as '0'
	/// 		to select the printing station to turn on, specify the value as '1'</remarks>
	public enum PrintingStation : int {
		/// <summary>
		/// Bit values, so several stations can be combined with OR, for example 0x0003 selects roll
		/// paper and validation.
		/// </summary>
		MF_ST_ROLLPAPER			= 0x0001,			//! ステーション＝ロール紙(エラー時復帰用)
		MF_ST_VALIDATION		= 0x0002,			//! ステーション＝バリデーション(エラー時復帰用)
		MF_ST_E_ENDORSEMENT		= 0x0004,			//! ステーション＝裏書電子印刷(エラー時復帰用)
	}

	/// <summary>
	/// Fixed value indicating current operating state
	/// </summary>
	/// <remarks>to select the current operating state to turn off, specify the value as '0'
	/// 		to select the operating state to turn on, specify the value as '1'</remarks>
	[Flags]
	public enum ASB : int {
		/// <summary>
		/// Several pairs share one bit, for example 0x00010000 and 0x00020000, because different
		/// devices give the same bit different meanings; Enum.ToString may show either name.
		/// </summary>
		ASB_NO_RESPONSE				= 0x00000001,	//! no response
		ASB_PRINT_SUCCESS			= 0x00000002,	//! print success
		ASB_DRAWER_KICK				= 0x00000004,	//! drawer kick
		ASB_OFF_LINE				= 0x00000008,	//! offline
		ASB_COVER_OPEN				= 0x00000020,	//! cover open
		ASB_PAPER_FEED				= 0x00000040,	//! feed
		ASB_WAIT_PEPRT_EJECT		= 0x00000100,	//! wait print eject
		ASB_PANEL_SWITCH			= 0x00000200,	//! panel switch
		ASB_MECHANICAL_ERR			= 0x00000400,	//! mechanical error
		ASB_AUTOCUTTER_ERR			= 0x00000800,	//! autocutter error
		ASB_UNRECOVER_ERR			= 0x00002000,	//! unrecover error
		ASB_AUTORECOVER_ERR			= 0x00004000,	//! autorecover error
		ASB_NOT_CARD_INSERT			= 0x00010000,	//! カード未挿入	(S1000)
		ASB_PAPER_INTERMEDIATE		= 0x00010000,	//! プリンタ－途中排出状態(S1000)
		ASB_RECEIPT_NEAR_END		= 0x00020000,	//! receipt near end
		ASB_MAIN_NEAR_FULL			= 0x00020000,	//! 本体ポケット集積数近接
		ASB_EJECT_SENSOR_NO_PAPER	= 0x00040000,	//! メインポケットセンサに情報なし	(S1000)
		ASB_RECEIPT_END				= 0x00080000,	//! receipt near end
		ASB_SUB_NEAR_FULL			= 0x00080000,	//! 分別ポケット集積数近接	(S1000)
		ASB_SLIP_TOF				= 0x00200000,	//! slip or tof
		ASB_SLIP_PAPER_SIZE			= 0x00200000,	//! 伝票用紙サイズエラー	(S1000)
		ASB_ASF_PAPER				= 0x00400000,	//! ２ｍｍ以上の穴有り(ASF)	(S1000)
		ASB_SLIP_SELECTED			= 0x01000000,	//! slip selected
		ASB_PRINT_SLIP				= 0x02000000,	//! print slip
		ASB_STAMP_EXIST				= 0x02000000,	//! 印鑑あり	(S1000)
		ASB_VALIDATION_SELECTED		= 0x04000000,	//! validation selected
		ASB_PRINT_VALIDATION		= 0x08000000,	//! print validation
		ASB_WAIT_INSERT				= 0x20000000,	//! wait insert	(S1000)
		ASB_VALIDATION_NO_PAPER		= 0x40000000,	//! validation no paper	(S1000)
		ASB_FRANKING_SENSOR			= 0x40000000,	//! 印鑑検知センサで情報あり	(S1000)
	}

	/// <summary>
	/// Fixed value indicating current operating state
	/// </summary>
	/// <remarks>to select the operating state to turn off, specify the value as '0'
	/// 		to select the operating state to turn on, specify the value as '1'</remarks>
	[Flags]
	public enum InkASB : int {
		/// <summary>
		/// Not independent bits: end (0x03) includes the near-end bit (0x01) and no-cartridge
		/// (0x07) includes both, so test with equality, not HasFlag.
		/// </summary>
		INK_ASB_OK				= 0x00000000,	//! インク状態＝正常状態
		INK_ASB_NEAR_END		= 0x00000001,	//! インク状態＝インクニアエンド状態
		INK_ASB_END				= 0x00000003,	//! インク状態＝インクエンド状態
		INK_ASB_NO_CARTRIDGE	= 0x00000007,	//! インク状態＝インクカートリッジなし状態
		/// <summary>
		/// The second ink set sits in bits 8 and 9, so 0x308 combines the second-set end value
		/// 0x300 with bit 3.
		/// </summary>
		INK_ASB_NO_CARTRIDGE2	= 0x00000308,	//! インク状態２＝インクカートリッジなし状態
		INK_ASB_CLEANING		= 0x00000020,	//! インク状態＝インククリーニング要求状態
		INK_ASB_NEAR_END2		= 0x00000100,	//! インク状態２＝インクニアエンド状態
		INK_ASB_END2			= 0x00000300	//! インク状態２＝インクエンド状態
	}

	/// <summary>
	/// Fixed value indicating user-defined error-display setting
	/// </summary>
	/// <remarks>to select the display setting to turn off, specify the value as '0'
	/// 		to select the display setting to turn on, specify the value as '1'</remarks>
	[Flags]
	public enum ErrorSelect : int {
		/// <summary>
		/// 0x00 is the empty combination, so every error is treated as a timeout; the other bits
		/// each turn on the stop for one kind of error.
		/// </summary>
		ES_STOP_ALL				= 0x00,	//! 全エラータイムアウト扱い
		ES_CONTINUE_ALL			= 0x01,	//! 全エラーストップ有効
		ES_CONTINUE_DOUBLEFEED	= 0x02,	//! 重送エラーストップ有効
		ES_CONTINUE_NODATA		= 0x04,	//! データなしエラーストップ有効
		ES_CONTINUE_BADDATA		= 0x08,	//! データエラーエラーストップ有効
		ES_CONTINUE_NOISE		= 0x10	//! 異音エラーストップ有効
	}

	/// <summary>
	/// Fixed value indicating printer buffer
	/// </summary>
	public enum PrintBuffer : int {
		/// <summary>
		/// Steps of the print buffer: add line data, print the buffered lines, or clear them.
		/// </summary>
		MF_PRT_BUFFERING		= 1,	//! 印刷バッファに行データを追加
		MF_PRT_EXEC				= 2,	//! 印刷バッファにある行データを印刷
		MF_PRT_CLEAR			= 3,	//! 印刷バッファにある行データを消去
	}

	/// <summary>
	/// Fixed value indicating printer direction
	/// </summary>
	public enum PrintDirection : int {
		/// <summary>
		/// 0 prints back and forth line by line; 1 moves to the left edge before each line.
		/// </summary>
		MF_PRINT_DIRECTION_DOUBLE	= 0,	//! 行ごとに往復する
		MF_PRINT_DIRECTION_SINGLE	= 1	//! 印刷幅を左端へ移動してから印刷する
	}

	/// <summary>
	/// Fixed value indicating printing speed
	/// </summary>
	public enum PrintSpeed : int {
		/// <summary>
		/// Print speed: 0 normal, 1 high, 2 economy.
		/// </summary>
		MF_PRINT_SPEED_NORMAL	= 0,	//! 通常速度
		MF_PRINT_SPEED_HIGH		= 1,	//! 高速
		MF_PRINT_SPEED_ECONOMY	= 2	//! 省エネ
	}

	/// <summary>
	/// Fixed value indicating font type
	/// </summary>
	public enum FontType : int {
		MF_PRINT_FONT_A			= 1,	//! フォント種別＝Ａタイプ
		MF_PRINT_FONT_B			= 2	//! フォント種別＝Ｂタイプ
	}

	/// <summary>
	/// Fixed value indicating font size
	/// </summary>
	public enum FontScale {
		/// <summary>
		/// High nibble is the width and low nibble the height, so 0x12 is width 1 by height 2; '!'
		/// is 0x21 and '"' is 0x22, which fit the same pattern.
		/// </summary>
		MF_PRINT_FONT_W1_H1		= 0x11,	//! 文字サイズ（横１×縦１）
		MF_PRINT_FONT_W1_H2		= 0x12,	//! 文字サイズ（横１×縦２）
		MF_PRINT_FONT_W2_H1		= '!',	//! 文字サイズ（横２×縦１）
		MF_PRINT_FONT_W2_H2		= '"'	//! 文字サイズ（横２×縦２）
	}

	/// <summary>
	/// Fixed value indicating alignment property
	/// </summary>
	public enum Alignment {
		/// <summary>
		/// Negative so they cannot clash with a positive position value passed in the same
		/// parameter.
		/// </summary>
		MF_PRINT_ALIGNMENT_LEFT = -1,	//! 配置＝左詰め
		MF_PRINT_ALIGNMENT_CENTER = -2,	//! 配置＝中央
		MF_PRINT_ALIGNMENT_RIGHT = -3,	//! 配置＝右詰め
	}

	/// <summary>
	/// Fixed value indicating underlined text property
	/// </summary>
	public enum UnderlineType : int
	{
		/// <summary>
		/// The same values as MF_PRINT_UNDERLINE_1 and _2 in MFPrintAttributes, so these can be
		/// OR-ed with other attributes.
		/// </summary>
		MF_PRINT_NO_UNDERLINE	= 0x00000000,	//! アンダーラインなし
		MF_PRINT_UNDERLINE_1	= 0x00000010,	//! アンダーライン種別１
		MF_PRINT_UNDERLINE_2	= 0x00000020	//! アンダーライン種別２
	}

	/// <summary>
	/// Fixed value indicating text attribute
	/// </summary>
	[Flags]
	public enum MFPrintAttributes : int {
		MF_PRINT_NO_ATTRIBUTE	= 0x00000000,	//! 文字属性＝なし
		MF_PRINT_BOLD			= 0x00000001,	//! 文字属性＝太字印刷
		MF_PRINT_UNDERLINE_1	= 0x00000010,	//! 文字属性＝アンダーライン(1)
		MF_PRINT_UNDERLINE_2	= 0x00000020,	//! 文字属性＝アンダーライン(2)
		/// <summary>
		/// Color names share bits: BLACK equals 1ST_COLOR, COLOR equals 2ND_COLOR, and MIXED
		/// (0x300) is both of them together.
		/// </summary>
		MF_PRINT_BLACK			= 0x00000100,	//! 文字属性＝黒部分印刷
		MF_PRINT_1ST_COLOR		= 0x00000100,	//! 文字属性＝第１色部分印刷
		MF_PRINT_COLOR			= 0x00000200,	//! 文字属性＝カラー(赤色)部分印刷
		MF_PRINT_2ND_COLOR		= 0x00000200,	//! 文字属性＝第２色部分印刷
		MF_PRINT_MIXED			= 0x00000300,	//! 文字属性＝黒＋第２色部分印刷
		/// <summary>
		/// Value 0x1000 is named reverse video here but the original note describes emphasized
		/// printing; this attribute is noted as absent on TM-J9000.
		/// </summary>
		MF_PRINT_REVERSEVIDEO	= 0x00001000,	//! 文字属性＝エンファサイズ印刷	TM-J9000では無し
	}

	/// <summary>
	/// Fixed value indicating color of text string
	/// </summary>
	public enum PrintColor : int {

		/// <summary>
		/// Zero selects the default color; the other values match the color bits in
		/// MFPrintAttributes.
		/// </summary>
		MF_PRINT_DEFAULT		= 0x00000000,///<デフォルト	Ｃ黒　Ｃｏ，Ｍｇ，Ｙｅ　　Ｍ角削除
		MF_PRINT_BLACK			= 0x00000100,	//! 文字属性＝第１色部分印刷
		MF_PRINT_COLOR			= 0x00000200,	//! 文字属性＝カラー(赤色)部分印刷
		MF_PRINT_MIXED			= 0x00000300	//! 黒＋第２色部分印刷
	}
    
	/// <summary>
	/// Fixed value indicating buzzer type
	/// </summary>
	public enum MfBuzzerType {
		/// <summary>
		/// Buzzer type: 0 success, 1 error, 2 one-feed.
		/// </summary>
		MF_BUZZER_TYPE_SUCCESS	= 0,	//! 種別＝成功ブザー
		MF_BUZZER_TYPE_ERROR	= 1,	//! 種別＝エラーブザー
		MF_BUZZER_TYPE_WFEED	= 2,	//! 種別＝ワンフィードブザー
	}

	/// <summary>
	/// Fixed value indicating buzzer direction
	/// </summary>
	public enum MfBuzzerHz {
		/// <summary>
		/// The frequency codes are not in frequency order: 0 is 4000 Hz.
		/// </summary>
		MF_BUZZER_HZ_4000		= 0,	//! ブザー周波数＝4000Hz
		MF_BUZZER_HZ_440		= 1,	//! ブザー周波数＝440Hz
		MF_BUZZER_HZ_880		= 2,	//! ブザー周波数＝880Hz
	}

	/// <summary>
	/// Fixed value indicating buzzer tone direction
	/// </summary>
	public enum MfBuzzerTone {
		/// <summary>
		/// MIDDLE is 2 and LOW is 1, so the numeric order does not follow pitch.
		/// </summary>
		MF_BUZZER_TONE_HIGH		= 0,	//! 音色＝高音
		MF_BUZZER_TONE_MIDDLE	= 2,	//! 音色＝中音
		MF_BUZZER_TONE_LOW		= 1	//! 音色＝低音
	}

	/// <summary>
	/// Fixed value indicating buzzer counting max value, minimum value
	/// </summary>
	public enum MfBuzzerCount {
		/// <summary>
		/// Zero turns the buzzer off; 3 is the highest count allowed.
		/// </summary>
		MF_BUZZER_DISABLE		= 0,	//! 回数＝無効
		MF_BUZZER_COUNT_ONE		= 1,	//! 回数＝１回
		MF_BUZZER_COUNT_TWO		= 2,	//! 回数＝２回
		MF_BUZZER_COUNT_MAX		= 3	//! 回数＝３回
	}

	/// <summary>
	/// Fixed value indicating eject property
	/// </summary>
	public enum MfEject {
		/// <summary>
		/// Character codes: '"' is 0x22, '$' is 0x24 and '(' is 0x28.
		/// </summary>
		MF_EJECT_MAIN_POCKET	= '"',	//! 排出ポケット＝メインポケット
		MF_EJECT_SUB_POCKET	= '$',	//! 排出ポケット＝分別ポケット
		MF_EJECT_NOEJECT		= '(',	//! 排出＝途中排出のみ
	}

	/// <summary>
	/// Fixed value indicating eject property 2
	/// </summary>
	public enum MfEjectType {
		/// <summary>
		/// The error-only names reuse 0 and 1, so both pairs share the same two values.
		/// </summary>
		MF_EJECT_DISCHARGE		= 0,	//! 排出形態＝ディスチャージ
		MF_EJECT_RELEASE		= 1,	//! 排出形態＝リリース

		MF_EXIT_ERROR_DISCHARGE = 0,	///< エラーのみ　＝　ディスチャージ出力
		MF_EXIT_ERROR_RELEASE = 1	///< エラーのみ  ＝　リリース出力
	}

	/// <summary>
	/// Fixed value indicating near full configuration
	/// </summary>
	public enum MfNearFullSelect {
		/// <summary>
		/// Bit 0 allows the main pocket and bit 1 the sub pocket, so 3 allows both.
		/// </summary>
		MF_NEARFULL_NOT_PERMIT	= 0,	//! ニアフル状態不許可
		MF_NEARFULL_MAIN_PERMIT	= 1,	//! メインポケットのみニアフル許可
		MF_NEARFULL_SUB_PERMIT	= 2,	//! 分別ポケットのみニアフル許可
		MF_NEARFULL_PERMIT		= 3	//! 全ポケットニアフル許可
	}

	/// <summary>
	/// Fixed value indicating activation mode
	/// </summary>
	public enum MfActivateMode {
		MF_ACTIVATE_MODE_CONFIRMATION	= 0,
		MF_ACTIVATE_MODE_HIGH_SPEED		= 1
	}

	/// <summary>
	/// Fixed value indicating MICR reader mode
	/// </summary>
	public enum MfMicrType {
		/// <summary>
		/// 3 is MICR and OCR together, the sum of 1 and 2.
		/// </summary>
		MF_MICR_USE_MICR		= 1,	//! MICRを使用する
		MF_MICR_USE_OCR			= 2,	//! OCRを使用する（MIVOLIX Font E-13B）
		MF_MICR_USE_BOTH		= 3	//! MICRとOCRを併用する（MIVOLIX Font E-13B）
	}

	/// <summary>
	/// Fixed value indicating MICR character font
	/// </summary>
	public enum MfMicrFont {
		/// <summary>
		/// E13B is the default font.
		/// </summary>
		MF_MICR_FONT_E13B		= 0,	//! フォント＝E13B（デフォルト）
		MF_MICR_FONT_CMC7		= 1	//! フォント＝CMC7
	}

	/// <summary>
	/// Fixed value indicating whether double feed detection is enabled or disabled
	/// </summary>
	public enum MfErrorSelect {
		MF_ERROR_SELECT_NODETECT	= 0,	//! ２枚送り無効
		MF_ERROR_SELECT_DETECT		= 1	//! ２枚送り検知
	}

	/// <summary>
	/// Fixed value indicating non-volatile memory recording method
	/// </summary>
	public enum MfNVMemory {
		MF_BASE_NVMEMORY_NOT_USE 	= 0,	//! 記憶させない
		MF_BASE_NVMEMORY_USE		= 1	//! 記憶させる
	}

	/// <summary>
	/// Fixed value indicating cancellation setting
	/// </summary>
	public enum MfCancel {
		/// <summary>
		/// Names and notes disagree: the note for 0 says enabled and the note for 1 says disabled.
		/// </summary>
		MF_CANCEL_DISABLE	= 0,	//! 有効
		MF_CANCEL_ENABLE	= 1	//! 無効
	}

	/// <summary>
	/// Fixed value indicating process continuation setting
	/// </summary>
	public enum MfProcessContinue {
		/// <summary>
		/// Controls repeated continuation: 1 continues with overlap, 2 continues without overlap,
		/// both keeping the print process, and 3 cancels it, deleting the print process.
		/// </summary>
		MF_PROCESS_CONTINUE_OVERLAP		= 1,	//! 多重継続あり（印刷プロセス保持）
		MF_PROCESS_CONTINUE_NOOVERLAP	= 2,	//! 多重継続なし（印刷プロセス保持）
		MF_PROCESS_CONTINUE_CANCEL		= 3	//! 多重継続キャンセル（印刷プロセス削除）
	}

	/// <summary>
	/// Fixed value indicating kind of currency note recognised with the device
	/// </summary>
	public enum Check {
		/// <summary>
		/// 99 means the kind could not be recognized.
		/// </summary>
		CHECK_PERSONAL			= 1,	//! パーソナル(フラットペーパ/個人のチェック/手形)
		CHECK_BUSINESS			= 2,	//! ビジネス小切手
		CHECK_UNKNOWN			= 99	//! 未知  （コード認識対象外）
	}

	/// <summary>
	/// Fixed value indicating series of country
	/// </summary>
	public enum Country {
		/// <summary>
		/// 99 means the country could not be recognized.
		/// </summary>
		COUNTRY_USA			= 1,	//! アメリカ				パーソナル／ビジネス
		COUNTRY_CANADA		= 2,	//! カナダ				ビジネス
		COUNTRY_MEXICO		= 3,	//! メキシコ				パーソナル／ビジネス
		COUNTRY_UNKNOWN		= 99	//! 未知  （コード認識対象外）
	}

	/// <summary>
	/// Fixed value indicating type of paper is checked
	/// </summary>
	public enum MfPaperType {
		/// <summary>
		/// 1 marks paper identified as a check; 0 is any other type.
		/// </summary>
		MF_PAPER_TYPE_OTHER		= 0,		//! 紙種以外		
		MF_PAPER_TYPE_CHECK	= 1		//! 紙種がチェック
	}

	/// <summary>
	/// Fixed value indicating font property
	/// </summary>
	public enum MfOcrType {
		//フォント・機能
		MF_OCR_FONT_OCRA_NUM						= 0x01,	//! OCR-Aフォント（数字のみ）
		/// <summary>
		/// Low bits pick the character set (0x01 digits, 0x02 letters, 0x03 both, 0x04 and 0x08
		/// exclusions); 0x10 switches to OCR-B.
		/// </summary>
		MF_OCR_FONT_OCRA_ALPHA						= 0x02,	//! OCR-Aフォント（アルファベットのみ）
		MF_OCR_FONT_OCRA_ALPHANUM				= 0x03,	//! OCR-Aフォント（数字＋アルファベット）
		MF_OCR_FONT_OCRA_ALPHANUM_WOOH			= 0x07,	//! OCR-Aフォント（文字“O”（オウ）を除く）
		MF_OCR_FONT_OCRA_ALPHANUM_WOZERO			= 0x0b,	//! OCR-Aフォント（数字“0”（ゼロ）を除く）

		MF_OCR_FONT_OCRB_NUM						= 0x11,	//! OCR-Bフォント（数字のみ）
		MF_OCR_FONT_OCRB_ALPHA					= 0x12,	//! OCR-Bフォント（アルファベットのみ）
		MF_OCR_FONT_OCRB_ALPHANUM				= 0x13,	//! OCR-Bフォント（数字＋アルファベット）
		MF_OCR_FONT_OCRB_ALPHANUM_WOOH			= 0x17,	//! OCR-Bフォント（文字“O”（オウ）を除く）
		MF_OCR_FONT_OCRB_ALPHANUM_WOZERO			= 0x1B,	//! OCR-Bフォント（数字“0”（ゼロ）を除く）

		/// <summary>
		/// Adding 0x20 to a numeric-only font adds symbols, so 0x01 becomes 0x21.
		/// </summary>
		MF_OCR_FONT_OCRA_SYMNUM					= 0x21,	//! OCR-Aフォント（数字・記号）	(MF_OCR_FONT_OCRA_NUM + 0x20)
		MF_OCR_FONT_OCRB_SYMNUM					= 0x31	//! OCR-Bフォント（数字・記号）	(MF_OCR_FONT_OCRB_NUM + 0x20)
	}
	
	/// <summary>
	/// Fixed value indicating origin of the OCR image
	/// </summary>
	public enum OcrImageSource {
		/// <summary>
		/// Chooses whether OCR reads a scan by transaction number (0) or an image file (1).
		/// </summary>
		OCR_SOURCE_TRANSACTION_NUMBER	= 0,	//! スキャン画像のトランザクションNo.から読取
		OCR_SOURCE_IMAGE_FILE			= 1,	//! スキャン画像ファイルから読取
	}

	// MF
	public enum VersionType
	{
		/// <summary>
		/// MICR and MICR_E13B share 3; CMC7 sets bit 16 on that value, giving 0x10003.
		/// </summary>
		VERSION_TYPE_DRIVER		= 1,	///< ドライバのバージョンを取得する
		VERSION_TYPE_USB		= 2,	///< 装置のファームのバージョンを取得する
		VERSION_TYPE_MICR		= 3,	///< MICRのバージョンを取得する
		VERSION_TYPE_MICR_E13B	= 3,	///< MICR/OCR　E-13B有効時　のバージョンを取得する
		VERSION_TYPE_MICR_CMC7	= 0x10003,///< MICR/OCR　CMC7有効時　のバージョンを取得する
		VERSION_TYPE_OCR		= 4,	///< OCRのバージョンを取得する
		VERSION_TYPE_IMAGE		= 5,	///< イメージプロセスのバージョンを取得する
	}

	/// <summary>
	/// 1 adds paper type and subtotal information to the result; 0 leaves them out.
	/// </summary>
	public enum DetailSelect {
		MF_DETAILINFO_NOTADDED	= 0,	//! 紙種・小計なし
		MF_DETAILINFO_ADDED		= 1	//! 紙種・小計あり
	}


	/// <summary>
	/// Values are the character codes 'e' through 'n', as the device expects.
	/// </summary>
	public enum Symbol
	{
		//EAN&UPC＝１位置もどし（数字キー止り）任意
		CODE_UPCA			= 'e',	//! UPC-A
		CODE_UPCE			= 'f',	//! UPC-E
		CODE_EAN8			= 'g',	//! EAN-8
		CODE_EAN13			= 'h',	//! EAN-13

		//ITF＝シンボル指定（'I') NULL終端(0x00)なし9文字以上偶数桁　任意	調歩同期モード及びBluetooth使用時には送信できない
		CODE_ITF			= 'j',	//! ITF

		//CODABAR＝シンボル指定（'F') NULL終端(0x00)なし2文字以上　任意	調歩同期モード及びBluetooth使用時には送信できない
		CODE_CODABAR		= 'k',	//! Codabar

		//CODE39＝シンボル指定（'E') NULL終端(0x00)なし[拡張コード時3文字以上]　任意	調歩同期モード及びBluetooth使用時には送信できない
		CODE_CODE39			= 'l',	//! CODE39

		//CODE93＝シンボル指定（'H') NULL終端(0x00)なし1文字以上　任意	調歩同期モード及びBluetooth使用時には送信できない
		CODE_CODE93			= 'm',	//! CODE93

		//CODE128＝シンボル指定（'i') NULL終端(0x00)なし[拡張コード時3文字以上]　任意	調歩同期モード及びBluetooth使用時には送信できない
		CODE_CODE128		= 'n'	//! CODE128
	}

	/// <summary>
	/// Negative so they cannot clash with positive size or position values.
	/// </summary>
	public enum TextPosition
	{
		HRI_NONE		= -11,	//! HRI 非表示
		HRI_ABOVE		= -12,	//! HRI シンボルの上
		HRI_BELOW		= -13	//! HRI シンボルの下
	}

	/// <summary>
	/// Fixed value indicating operation state of printer
	/// </summary>
	/// <remarks>to select the operation state to turn off, specify the value as '0'
	/// 		to select the operation state to turn on, specify the value as '1'</remarks>
	public enum DriverType : int {
		/// <summary>
		/// Selects the driver type in use, TM-J9000 or TM-S1000.
		/// </summary>
		DRIVER_TYPE_J9000		= 1,	///< ドライバ種別 TM-J9000ドライバ使用
		DRIVER_TYPE_S1000		= 2	///< ドライバ種別 TM-S1000ドライバ使用
	}

	/// <remarks>to select the operation state to turn off, specify the value as '0'
	/// 		to select the operation state to turn on, specify the value as '1'</remarks>
	public enum JamDetect : int {
		/// <summary>
		/// Use the upper-left sensor (0) when no multi-sheet unit is fitted, and do not (1) when
		/// one is.
		/// </summary>
		EPS_BI_JAM_DETECT_USE_UPPER_LEFT_SENSOR			= 0,	///< 左上センサを使用する	（枚数対応ユニット未搭載時）
		EPS_BI_JAM_DETECT_NOT_USE_UPPER_LEFT_SENSOR		= 1	///< 左上センサを使用しない（枚数対応ユニット搭載時）
	}

	/// <remarks>to select the operation state to turn off, specify the value as '0'
	/// 		to select the operation state to turn on, specify the value as '1'</remarks>
	public enum MfOcrArea {
		/// <summary>
		/// Every member is 0xFFFF, so the names cannot be told apart by value and are marked
		/// unusable.
		/// </summary>
		OCR_AREA_RIGHT				= 0xFFFF,	///< 認識エリア(左座標からのオフセット)＊使用不可
		OCR_AREA_BOTTOM				= 0xFFFF,	///< 認識エリア(右座標からのオフセット)＊使用不可
		OCR_AREA_TOP				= 0xFFFF,	///< 認識エリア(下座標からのオフセット)＊使用不可
		OCR_AREA_LEFT				= 0xFFFF	///< 認識エリア(上座標からのオフセット)＊使用不可
	}

	/// <summary>
	/// Fixed value indicating whether character analysis is interrupted or continued
	/// </summary>
	public enum CharSelect : int {
		/// <summary>
		/// 0 interrupts character analysis and 1 continues it.
		/// </summary>
		MF_INTERRUPT_ANALYSIS	= 0,
		MF_CONTINUE_ANALYSIS	= 1
	}

	/// <summary>
	/// Fixed value indicating endorsement print line
	/// </summary>
	public enum EndorsementLine : int {
		/// <summary>
		/// Line indices start at 0, so line 1 is value 0.
		/// </summary>
		MF_PRINT_LINE_1			= 0,
		MF_PRINT_LINE_2			= 1,
		MF_PRINT_LINE_3			= 2
	}

	/// <summary>
	/// Fixed value indicating endorsement print type
	/// </summary>
	public enum EndorsementType : int {
		/// <summary>
		/// Endorsement print types, numbered 0 to 4.
		/// </summary>
		MF_PRINT_TYPE_ENDORSE_ONLY				= 0,
		MF_PRINT_TYPE_ENDORSE_NORMAL			= 1,
		MF_PRINT_TYPE_ELECTRIC_ENDORSE_ONLY		= 2,
		MF_PRINT_TYPE_ENDORSE_EXTEND			= 3,
		MF_PRINT_TYPE_ELECTRIC_ENDORSE_EXTEND	= 4
	}

	/// <summary>
	/// Fixed value indicating the result of an operation
	/// </summary>
	public enum ErrorCode : int {
		/// <summary>
		/// Only SUCCESS is zero; every error is negative, which matches the negative handles
		/// EpScnBdOpen returns on failure.
		/// </summary>
		SUCCESS							= 0,
		ERR_TYPE						= -10,
		ERR_OPENED						= -20,
		ERR_NO_PRINTER					= -30,
		ERR_NO_TARGET					= -40,
		ERR_NO_MEMORY					= -50,
		ERR_HANDLE						= -60,
		ERR_TIMEOUT						= -70,
		ERR_ACCESS						= -80,
		ERR_PARAM						= -90,
		ERR_NOT_SUPPORT					= -100,
		ERR_OFFLINE						= -110,
		ERR_NOT_MIVOLIX					= -120,
		ERR_WITHOUT_CB					= -130,
		ERR_BUFFER_OVER_FLOW			= -140,
		ERR_REGISTRY					= -150,
		ERR_ENABLE						= -160,
		ERR_DISK_FULL					= -170,
		ERR_NO_IMAGE					= -180,
		ERR_ENTRY_OVER					= -190,
		ERR_CROPAREAID					= -200,
		ERR_EXIST						= -210,
		ERR_NOT_FOUND					= -220,
		ERR_IMAGE_FILEOPEN				= -230,
		ERR_IMAGE_UNKNOWNFORMAT			= -240,
		ERR_IMAGE_FAILED				= -250,
		ERR_WORKAREA_NO_MEMORY			= -260,
		ERR_WORKAREA_UNKNOWNFORMAT		= -270,
		ERR_WORKAREA_FAILED				= -280,
		ERR_IMAGE_FILEREAD				= -290,
		ERR_PAPERINSERT_TIMEOUT			= -300,
		ERR_EXEC_FUNCTION				= -310,
		ERR_EXEC_MICR					= -320,
		ERR_EXEC_SCAN					= -330,
		ERR_SS_NOT_EXIST				= -340,
		ERR_SPL_NOT_EXIST				= -350,
		ERR_SPL_PAUSED					= -370,
		ERR_RESET						= -400,
		ERR_THREAD						= -420,
		ERR_ABORT						= -430,
		ERR_MICR						= -440,
		ERR_SCAN						= -450,
		ERR_LINE_OVERFLOW				= -460,
		ERR_NOT_EXEC					= -470,
		/// <summary>
		/// From -1000 the codes report paper and mechanism faults; from -2000 they name the
		/// operation that failed.
		/// </summary>
		ERR_SIZE						= -1000,
		ERR_PAPER_PILED					= -1010,
		ERR_PAPER_JAM					= -1020,
		ERR_COVER_OPEN					= -1030,
		ERR_MICR_NODATA					= -1040,
		ERR_MICR_BADDATA				= -1050,
		ERR_MICR_PARSE					= -1060,
		ERR_MICR_NOISE					= -1070,
		ERR_SCN_COMPRESS				= -1080,
		ERR_PAPER_EXIST					= -1090,
		ERR_PAPER_INSERT				= -1100,
		ERR_EXEC_SCAN_CHECK_CONTINUOUS	= -2000,
		ERR_EXEC_SCAN_CHECK_ONEBYONE	= -2010,
		ERR_EXEC_SCAN_IDCARD			= -2020,
		ERR_EXEC_PRINT_ROLLPAPER		= -2030,
		ERR_EXEC_PRINT_VALIDATION		= -2040,
		ERR_FORM_LENGTH					= -2050,
		ERR_MECHANICAL					= -2060
	}

	/// <summary>
	/// Fixed value indicating main status passed to the status callback
	/// </summary>
	public enum MainStatus : int {
		/// <summary>
		/// Values from 200 to 205 follow the steps of a scan in order, and 299 reports an error.
		/// </summary>
		MF_FUNCTION_START				= 200,
		MF_CHECKPAPER_PROCESS_START		= 201,
		MF_DATARECEIVE_START			= 202,
		MF_DATARECEIVE_DONE				= 203,
		MF_CHECKPAPER_PROCESS_DONE		= 204,
		MF_FUNCTION_DONE				= 205,
		MF_ERROR_OCCURED				= 299
	}

	/// <summary>
	/// Fixed value indicating scan resolution
	/// </summary>
	public enum MfScanDpi : int {
		/// <summary>
		/// 0 keeps the device default; -2420 selects 240 dpi horizontal by 200 dpi vertical.
		/// </summary>
		MF_SCAN_DPI_DEFAULT		= 0,
		MF_SCAN_DPI_100			= 100,
		MF_SCAN_DPI_120			= 120,
		MF_SCAN_DPI_200			= 200,
		MF_SCAN_DPI_240			= 240,
		MF_SCAN_DPI_H240_V200	= -2420
	}

	/// <summary>
	/// Fixed value indicating stamp setting
	/// </summary>
	public enum MfStamp : int {
		/// <summary>
		/// 0 turns the stamp off and 1 turns it on.
		/// </summary>
		MF_STAMP_DISABLE		= 0,
		MF_STAMP_ENABLE			= 1
	}

	/// <summary>
	/// Fixed value indicating the kind of target to open
	/// </summary>
	public enum OpenType : int {
		/// <summary>
		/// 1 opens by port and 2 opens by printer.
		/// </summary>
		TYPE_PORT				= 1,
		TYPE_PRINTER			= 2
	}
}
