/*
 * Gathers the application's fixed numbering in one place: index constants for forms, resource
 * parts, the IMG and SEB entries inside each resource, save slots, the integer, long, string and
 * block slots of the system and game save records, event and effect IDs, object and path-node
 * record layouts, and error IDs. Many groups end with an _END constant equal to the count of the
 * indices before it, so it can serve as the length of an array over that group. Alongside the
 * constants the class holds shared instance state: the boot, title and game forms, ResourceManager
 * fields for several resource parts, the two save Property objects, world collections such as
 * humans and monsters, and the loaded data tables. Values within a group are not always
 * contiguous, and some groups reuse numbers from other groups, so a constant only has meaning
 * together with the resource or list it indexes.
 */
namespace main {
using UnityEngine;
using kairo.unity;
using kairo.unity.ui;
using kairo.unity.util;
using kairo.common;

using java.util;
using java.lang;
using kairo;
using data;
using form;
using game;

/**
 * アプリケーションデータ
 */
public partial class AppData {
	/** アプリケーションバージョン */
	public const int APPLI_VERSION = 204;
	/** 再送までの時間 */
	public const int REGIST_WAIT = 30;
	/** PID：HRevo02対応なのでORIGINALを64にする KAIRO_Device13の場合のみ64 */
	public const int PID = 64;

	// CGI index
	public const int CGI_REGIST = 0;
	/// <summary>
	/// CGI_REGIST above is 0, and these three continue the sequence, so the four CGI indices cover
	/// 0 through 3 with no gap.
	/// </summary>
	public const int CGI_RANKING = 1;
	public const int CGI_REGIST_SCORE = 2;
	public const int CGI_GET_SCORE = 3;

	// form index
	/** 初期化form */
	public const int FORMID_BOOT  = 0;
	/** チトル */
	public const int FORMID_TITLE = 1;
	/** サッカー */
	public const int FORMID_SOCCER= 2;
	/** ランキング */
	public const int FORMID_RANK  = 3;
	/** サブメニュー */
	public const int FORMID_SUB   = 4;
	/** デバッグ */
	public const int FORMID_DEBUG = 5;
	/** テスト */
	public const int FORMID_TEST  = 6;
	/** 競争 */
	public const int FORMID_RACE  = 7;
	/** プリント */
	public const int FORMID_PRINT = 8;
	/** ゲーム */
	public const int FORMID_GAME = 9;

	// resource index
	/** システムパート */
	public const int RS_SYSTEM = 0;
	/** リソースパート */
	public const int RS_RESOURCE = 1;

	// システムパート
	/** 環境設定 */
	public const int RSSYS_SYSSAVE  = 0;
	/** セーブ1 */
	public const int RSSYS_SAVE1 = 1;
	/** セーブ2 */
	public const int RSSYS_SAVE2 = 2;
	/** オートセーブ1 */
	public const int RSSYS_AUTO1 = 3;
	/** オートセーブ2 */
	public const int RSSYS_AUTO2 = 4;

	// リソースパート index
	/** テスト */
	public const int RSRES_TEST		= 0;
	/** コンポーネントフォーム */
	public const int RSRES_COM		= 1;
	/** マップチップ */
	public const int RSRES_MAPCHIP	= 2;
	/** 人間 */
	public const int RSRES_HUMAN	= 3;
	/** モンスター */
	public const int RSRES_MONSTER	= 4;
	/** 武器 */
	public const int RSRES_WEAPON	= 5;
	/** エフェクト */
	public const int RSRES_EFFECT	= 6;
	/** コンポーネントフォーム2 */
	public const int RSRES_COM2		= 7;
	/** マップ */
	public const int RSRES_MAP		= 8;
	/** イベント */
	public const int RSRES_EVENT	= 9;
	/** XLS（マニュアルはここにいるので必ずロードする） */
	public const int RSRES_XLS		= 10;
	/** チトル */
	public const int RSRES_TITLE	= 11;
	/** サウンド */
	public const int RSRES_SOUND	= 12;
	/** パートの数 */
	public const int RSRES_END		= 13;

	/** システムサイズ（uniqueなので変えてはいけない） */
	public const int RSSYS_SIZE_SYSSAME	= 8192;
	/** セーブ1サイズ（uniqueなので変えてはいけない。OUTDIR/saveでのファイルサイズに一致させること。 */
	public const int RSSYS_SIZE_SAVE1	= 56320;
	/** 人間スプライト */
	public const int RESHUMAN_IMG_PLAYER00		= 0;
	/** 人間スプライト */
	public const int RESHUMAN_IMG_PLAYER01		= 1;
	/** 歩行 */
	public const int RESHUMAN_SEB_WALK			= 0;
	/** 斬る */
	public const int RESHUMAN_SEB_SLASH			= 4;
	/** ジャンプガラッド */
	public const int RESHUMAN_SEB_JAMPGLAD		= 8;
	/** 倒れる */
	public const int RESHUMAN_SEB_DOWN			= 12;
	/** 歩行（武器を持っている） */
	public const int RESHUMAN_SEB_HAVEWALK		= 16;
	/** 魔法 */
	public const int RESHUMAN_SEB_MAGIC			= 20;
	/** 買物 */
	public const int RESHUMAN_SEB_BUY			= 24;

	/** モンスター小スプライトスプライト */
	public const int RESMONSTER_IMG_MONSTER_S_00	= 0;
	/** モンスター中スプライトスプライト */
	public const int RESMONSTER_IMG_MONSTER_M_00	= RESMONSTER_IMG_MONSTER_S_00 + 30;
	/** モンスター大スプライトスプライト */
	public const int RESMONSTER_IMG_MONSTER_L_00	= RESMONSTER_IMG_MONSTER_M_00 + 30;
	/** 小歩行 */
	public const int RESMONSTER_SEB_WALK_S			= 0;
	/** 中歩行 */
	public const int RESMONSTER_SEB_WALK_M			= RESMONSTER_SEB_WALK_S + 4;
	/** 大歩行 */
	public const int RESMONSTER_SEB_WALK_L			= 8;

	/** ４ブロック道 */
	public const int RESCOM_IMG_ROAD4BLOCK00	= 0;
	/** プレイヤーカーソル（緑色） */
	public const int RESCOM_IMG_MAIN_PLAYERCURSOR01 = 1;
	/** プレイヤーカーソル（青色） */
	public const int RESCOM_IMG_MAIN_PLAYERCURSOR02 = 2;
	/** 影 */
	public const int RESCOM_IMG_SHADOW00 = 3;
	/** ドア00 */
	public const int RESCOM_IMG_DOOR00 = 5;
	/** 宝箱00 */
	public const int RESCOM_IMG_TREASURE00 = 6;
	/** ふきだし背景 */
	public const int RESCOM_IMG_FUKIDASHI_BACK = 7;
	/** ダンジョンバー */
	public const int RESCOM_IMG_DUNGEON_BAR = 8;
	/** 宝箱アイコン00 */
	public const int RESCOM_IMG_TREASUREICON00 = 9;
	/** ウィンドウアイコン */
	public const int RESCOM_IMG_WND_ICON = 10;
	/** ニコ00 */
	public const int RESCOM_IMG_ICON_NICO00 = 11;
	/** 武器アイコン００ */
	public const int RESCOM_IMG_ICON_WEAPON00 = 12;
	/** ボス表示星 */
	public const int RESCOM_IMG_ICON_STAR00 = 13;
	/** テント00 */
	public const int RESCOM_IMG_TENT00 = 14;
	/** 緑カーソル */
	public const int RESCOM_IMG_CURSOR_RECT00 = 15;
	/** 赤カーソル */
	public const int RESCOM_IMG_CURSOR_RECT01 = 16;
	/** 取り壊し */
	public const int RESCOM_IMG_DESTRUCT = 17;
	/** 町のポイント */
	public const int RESCOM_IMG_TOWNPOINTBAR = 18;
	/** タッチ型ウィンドウ背景 */
	public const int RESCOM_IMG_BAR_MIDDLEWINDOW = 19;
	/** 装備アイコン */
	public const int RESCOM_IMG_ICON_ARMOUR00 = 20;
	/** アクセアイコン */
	public const int RESCOM_IMG_ICON_ACCESSRY00 = 21;
	/** ピンチイメージ */
	public const int RESCOM_IMG_EF_PINCH = 22;
	/** 斬るときのエフェクト */
	public const int RESCOM_IMG_EF_SLASHLOCUS = 23;
	/** 決定戻るアイコン */
	public const int RESCOM_IMG_ICON_BACK00 = 24;
	/** メニュー表示 */
	public const int RESCOM_IMG_MENU = 25;
	/** 突貫型トップバー */
	public const int RESCOM_IMG_TOP_BAR = 26;
	/** 方向カーソル */
	public const int RESCOM_IMG_ARROW00 = 27;
	/** 突貫型ウィンドウ背景 */
	public const int RESCOM_IMG_WND_BACK = 28;
	/** 突貫型ウィンドウバー */
	public const int RESCOM_IMG_WND_BAR = 29;
	/** 武器アイコン結果 */
	public const int RESCOM_IMG_ICON_RESULT00 = 31;
	/** 武器開発中 00 */
	public const int RESCOM_IMG_DEVELWEAPON00= 32;
	/** 武器開発中 01 */
	public const int RESCOM_IMG_DEVELWEAPON01= 33;
	/** 武器開発中 02 */
	public const int RESCOM_IMG_DEVELWEAPON02= 34;
	/** メダルアイコン00 */
	public const int RESCOM_IMG_ICON_MEDAL00 = 35;
	/** パラメータアイコン00 */
	public const int RESCOM_IMG_ICON_PARAM = 37;
	/** 経験値・レベル表示 */
	public const int RESCOM_IMG_WND_LV = 38;

	// MagicPotForm
	public const int RESCOM_IMG_MP_BACK		= 39;
	/// <summary>
	/// RESCOM_IMG_MP_BACK above is 39, and the MagicPotForm images run one index each from 39 to
	/// 45, with RESCOM_IMG_MAGICBALL closing the block at 45.
	/// </summary>
	public const int RESCOM_IMG_MP_CHARA	= 40;
	public const int RESCOM_IMG_MP_POT		= 41;
	public const int RESCOM_IMG_MP_BAR		= 42;
	public const int RESCOM_IMG_MP_FIRE		= 43;
	public const int RESCOM_IMG_MP_LADDER	= 44;
	public const int RESCOM_IMG_MAGICBALL	= 45;

	/// <summary>
	/// The block continues without a gap from 46 to 54. The next defined image index is
	/// RESCOM_IMG_FENCE01 at 64, so 55 through 63 are not named by any constant here.
	/// </summary>
	public const int RESCOM_IMG_BUILDANIME00= 46;
	public const int RESCOM_IMG_BUILDANIME01= 47;
	public const int RESCOM_IMG_BUILDANIME02= 48;
	public const int RESCOM_IMG_EFF_TENANTUSE00 = 49;
	public const int RESCOM_IMG_WND_EXP = 50;
	public const int RESCOM_IMG_EF_PUTUP = 51;
	public const int RESCOM_IMG_CHARAEVENTMARK = 52;
	public const int RESCOM_IMG_TENANT_MYHOME00 = 53;
	public const int RESCOM_IMG_TENANT_MYHOME01 = 54;

	/** 柵（横２つ） */
	public const int RESCOM_IMG_FENCE01 = 64;
	/** 黄色カーソル */
	public const int RESCOM_IMG_CURSOR_RECT02 = 65;
	/** 討伐クエストマーク */
	public const int RESCOM_IMG_QUEST_MONSTERMARK = 66;
	/** HPボーナスバー */
	public const int RESCOM_IMG_RESTBAR00 = 67;
	/** 建築解放はゆっくり */
	public const int RESCOM_IMG_EFF_OPEN00 = 68;
	/// <summary>
	/// RESCOM_IMG_EFF_OPEN00 above is 68 and this is 69. From here the numbers skip: 73 and 76 have
	/// no constant, RESCOM_IMG_ARROW02 is 74 and RESCOM_IMG_HISHO_TALK is 77.
	/// </summary>
	public const int RESCOM_IMG_EFF_OPEN01 = 69;
	public const int RESCOM_IMG_FINGER_R = 70;
	public const int RESCOM_IMG_FINGER_D = 71;
	public const int RESCOM_IMG_ARROW01 = 72;
	public const int RESCOM_IMG_ARROW02 = 74;
	public const int RESCOM_IMG_RANK_GRADE = 75;
	public const int RESCOM_IMG_HISHO_TALK = 77;

	/** タッチ前の下のバー */
	public const int RESCOM_IMG_BTMBAR = 78;
	/** 悪カーソル */
	public const int RESCOM_IMG_CURSOR = 80;
	/** プレゼント箱 */
	public const int RESCOM_IMG_PRESENET00 = 82;
	/** ダンジョン ヒットイフェクト */
	public const int RESCOM_IMG_EF_HIT = 83;
	/** メニュー表示 */
	public const int RESCOM_IMG_MENURT00 = 84;
	/// <summary>
	/// RESCOM_IMG_MENURT00 at 84 is followed by 01 and 02 at 85 and 86. RESCOM_IMG_MENURT04 sits
	/// much later at 151, and no MENURT03 is defined in this class.
	/// </summary>
	public const int RESCOM_IMG_MENURT01 = 85;
	public const int RESCOM_IMG_MENURT02 = 86;
	public const int RESCOM_IMG_WND_EXPBAR = 87;

	/// <summary>
	/// RESCOM_IMG_WND_ATO at 88 follows WND_EXPBAR at 87 directly, and the curtain background
	/// continues at 89.
	/// </summary>
	public const int RESCOM_IMG_WND_ATO = 88;

	/** カーテン背景 */
	public const int RESCOM_IMG_EFF_CURTAINBACK = 89;
	/** 星（ボス） */
	public const int RESCOM_IMG_STAR = 90;
	/** オブジェクトウィンドウのアイコン表示「商業にじみ」 */
	public const int RESCOM_IMG_ICON_TENANTINFO = 91;
	public const int RESCOM_IMG_TENANT_BONUS = 92;
	public const int RESCOM_IMG_CHARA_MINI = 93;
	public const int RESCOM_IMG_MYHOMEBACK = 94;
	public const int RESCOM_IMG_ICON_SEASON= 95;
	public const int RESCOM_IMG_EF_LVUP = 96;
	public const int RESCOM_IMG_TREASURE01 = 97;
	public const int RESCOM_IMG_TENANT_RESIDENT = 98;
	/// <summary>
	/// The numeral images are not numbered by their suffix. NUMBER01 to NUMBER03 take 100 to 102,
	/// NUMBER05 is 103, NUMBER06 is 104, NUMBER08 is 105, and NUMBER09 to NUMBER12 take 106 to 109.
	/// Pick the constant by name instead of computing 99 plus the suffix.
	/// </summary>
	public const int RESCOM_IMG_NUMBER01 = 100;
	public const int RESCOM_IMG_NUMBER02 = 101;
	public const int RESCOM_IMG_NUMBER03 = 102;
	public const int RESCOM_IMG_NUMBER05 = 103;
	public const int RESCOM_IMG_NUMBER06 = 104;
	public const int RESCOM_IMG_NUMBER08 = 105;
	public const int RESCOM_IMG_NUMBER09 = 106;
	public const int RESCOM_IMG_NUMBER10 = 107;
	public const int RESCOM_IMG_NUMBER11 = 108;
	public const int RESCOM_IMG_NUMBER12 = 109;
	/// <summary>
	/// SMILE00 jumps to 115 after NUMBER12 at 109, so 110 to 114 carry no constant here.
	/// </summary>
	public const int RESCOM_IMG_SMILE00  = 115;
	public const int RESCOM_IMG_FUKIDASHI_BACK01 = 116;
	public const int RESCOM_IMG_ASEVENTBACK = 117;
	public const int RESCOM_IMG_ICON_MAGICPOT = 118;
	public const int RESCOM_IMG_MOVETENANT	= 119;
	public const int RESCOM_IMG_EFF_TUSE04 = 120;
	public const int RESCOM_IMG_WND_CONNER01 = 121;
	public const int RESCOM_IMG_BUILDANIME_CHARA = 122;
	public const int RESCOM_IMG_BTMBAR_POPULAR00 = 123;
	public const int RESCOM_IMG_BTMBAR_POPULAR01 = 124;
	/// <summary>
	/// This constant carries the RESCOM2 prefix but takes its value from this RESCOM image
	/// sequence, 125, between 124 and 126. It does not belong to the RESCOM2 list further down,
	/// where indices restart at 0.
	/// </summary>
	public const int RESCOM2_IMG_WND_NEWSLOGO = 125;
	public const int RESCOM_IMG_CHARA_HISHOKO01 = 126;
	public const int RESCOM_IMG_DPBAR_BACK = 127;
	public const int RESCOM_IMG_ICON_OBJROOTS = 128;
	/// <summary>
	/// RESCOM_IMG_WND_MAX is 129 and the next constant is 131, so 130 has no name in this list.
	/// </summary>
	public const int RESCOM_IMG_WND_MAX = 129;
	public const int RESCOM_IMG_ICON_ASEVENT = 131;
	public const int RESCOM_IMG_RANKUP_STAR = 132;
	public const int RESCOM_IMG_RANKUP_FRAME = 133;
	public const int RESCOM_IMG_EFF_OPEN02 = 134;

	// アソシエイトイベント
	public const int RESCOM_IMG_ASEVENT_BACK = 135;
	// テナントした際のエフェクト
	public const int RESCOM_IMG_EFF_TENANTSTREN = 136;

	/// <summary>
	/// After RESCOM_IMG_EFF_TENANTSTREN at 136 the list resumes at 141, leaving 137 to 140 unnamed.
	/// </summary>
	public const int RESCOM_IMG_EFF_DUNGEONSEARCH = 141;

	public const int RESCOM_IMG_CURSOR_NO = 142;
	public const int RESCOM_IMG_WNDPOINT = 143;
	public const int RESCOM_IMG_EFF_COIN = 144;

	// 簡易討伐クエストマーク
	public const int RESCOM_IMG_QUEST_MONSTERMARK01 = 145;
	/// <summary>
	/// QUEST_MONSTERMARK01 is 145 and WND_NEW is 147, so 146 has no name. Likewise 149 lies between
	/// WND_GET at 148 and EFF_EQUIPSTOCK at 150.
	/// </summary>
	public const int RESCOM_IMG_WND_NEW = 147;
	public const int RESCOM_IMG_WND_GET = 148;
	public const int RESCOM_IMG_EFF_EQUIPSTOCK = 150;
	public const int RESCOM_IMG_MENURT04 = 151;
	public const int RESCOM_IMG_ICON_QUEST = 152;

	public const int RESCOM_IMG_ARROW03 = 153;
	public const int RESCOM_IMG_CURSOR_RECT03 = 154;
	public const int RESCOM_IMG_ROAD4BLOCK01	= 155;
	/// <summary>
	/// RESCOM_IMG_WND_MENUICON jumps from 155 to 168, and the character portraits resume at 171, so
	/// 156 to 167 and 169 to 170 have no constants in this class.
	/// </summary>
	public const int RESCOM_IMG_WND_MENUICON = 168;

	/// <summary>
	/// The character portraits take six consecutive indices, 171 to 176. RESCOM_IMG_CHARA_HISHOKO01
	/// is a separate entry much earlier at 126.
	/// </summary>
	public const int RESCOM_IMG_CHARA_PRESIDENT = 171;
	public const int RESCOM_IMG_CHARA_HISHOKO = 172;
	public const int RESCOM_IMG_CHARA_PUMPKIN = 173;
	public const int RESCOM_IMG_CHARA_AWARD = 174;
	public const int RESCOM_IMG_CHARA_PRESIDENTCURRY = 175;
	public const int RESCOM_IMG_CHARA_AWARD01 = 176;

	/// <summary>
	/// RESCOM_IMG_SAVELOAD and RESCOM_IMG_PPL at 177 and 178 are the highest RESCOM image indices
	/// defined here.
	/// </summary>
	public const int RESCOM_IMG_SAVELOAD = 177;
	public const int RESCOM_IMG_PPL = 178;

	/** メニュー */
	public const int RESCOM_SEB_MENU = 0;
	/** 方向カーソル */
	public const int RESCOM_SEB_ARROW00 = 1;
	/// <summary>
	/// The three arrow entries run 1 to 3, but RESCOM_SEB_ARROW03 is far down at 99, so an arrow
	/// index cannot be found by adding an offset to ARROW00.
	/// </summary>
	public const int RESCOM_SEB_ARROW01 = 2;
	public const int RESCOM_SEB_ARROW02 = 3;
	/** 突貫型ウィンドウ背景 */
	public const int RESCOM_SEB_WND_BACK = 4;
	/** 突貫型ウィンドウバー */
	public const int RESCOM_SEB_WND_BAR = 5;
	/** 突貫型ウィンドウ角 */
	public const int RESCOM_SEB_WND_CONNER = 6;
	/** ウィンドウアイコン */
	public const int RESCOM_SEB_WND_MENUICON = 7;
	/** 数字0 もしくは(現在のウィンドウ）*/
	public const int RESCOM_SEB_NUMBER01 = 8;
	/// <summary>
	/// Thirteen numeral entries run from RESCOM_SEB_NUMBER01 at 8 to NUMBER13 at 20, each one above
	/// the last. So NUMBERnn equals 7 plus nn here: NUMBER05 is 12 and NUMBER13 is 20. This differs
	/// from the image list, where several numeral suffixes are missing.
	/// </summary>
	public const int RESCOM_SEB_NUMBER02 = 9;
	public const int RESCOM_SEB_NUMBER03 = 10;
	public const int RESCOM_SEB_NUMBER04 = 11;
	public const int RESCOM_SEB_NUMBER05 = 12;
	public const int RESCOM_SEB_NUMBER06 = 13;
	public const int RESCOM_SEB_NUMBER07 = 14;
	public const int RESCOM_SEB_NUMBER08 = 15;
	public const int RESCOM_SEB_NUMBER09 = 16;
	public const int RESCOM_SEB_NUMBER10 = 17;
	public const int RESCOM_SEB_NUMBER11 = 18;
	public const int RESCOM_SEB_NUMBER12 = 19;
	public const int RESCOM_SEB_NUMBER13 = 20;
	/// <summary>
	/// Finger entries are ordered R, L, D at 21 to 23. The image list has only FINGER_R at 70 and
	/// FINGER_D at 71, so the SEB and IMG numbers for the same finger differ.
	/// </summary>
	public const int RESCOM_SEB_FINGER_R  = 21;
	public const int RESCOM_SEB_FINGER_L  = 22;
	public const int RESCOM_SEB_FINGER_D  = 23;
	/** 季節アイコン */
	public const int RESCOM_SEB_ICON_SEASON = 24;
	/** 影 */
	public const int RESCOM_SEB_SHADOW00 = 25;
	/** ドア00 */
	public const int RESCOM_SEB_DOOR00 = 26;
	/** 宝箱00 */
	public const int RESCOM_SEB_TREASURE00 = 27;
	/** ふきだし背景 */
	public const int RESCOM_SEB_FUKIDASHI_BACK = 28;
	/** ニコ00 */
	public const int RESCOM_SEB_ICON_NICO00 = 29;
	/** LVUPイメージ */
	public const int RESCOM_SEB_EF_LVUP = 30;
	/** ヒショ子（キャラ絵）*/
	public const int RESCOM_SEB_CHARA_HISHOKO = 31;
	/** 武器アイコン００ */
	public const int RESCOM_SEB_ICON_WEAPON00 = 32;
	/** ボス表示星 */
	public const int RESCOM_SEB_ICON_STAR00 = 33;
	/** テント００ */
	public const int RESCOM_SEB_TENT00 = 34;
	/** 緑カーソル */
	public const int RESCOM_SEB_CURSOR_RECT00 = 35;
	/** 赤カーソル */
	public const int RESCOM_SEB_CURSOR_RECT01 = 36;
	/** 宝箱 破棄マーク */
	public const int RESCOM_SEB_DESTRUCT = 37;
	/** カボチャ（キャラ絵）*/
	public const int RESCOM_SEB_CHARA_PUMPKIN = 38;
	/** ピンチイメージ */
	public const int RESCOM_SEB_EF_PINCH = 39;
	/** 斬るときのエフェクト */
	public const int RESCOM_SEB_EF_SLASHLOCUS00 = 40;
	/// <summary>
	/// RESCOM_SEB_EF_SLASHLOCUS00 is 40 and the four locus entries run to 43, while the image list
	/// holds a single RESCOM_IMG_EF_SLASHLOCUS at 23.
	/// </summary>
	public const int RESCOM_SEB_EF_SLASHLOCUS01 = 41;
	public const int RESCOM_SEB_EF_SLASHLOCUS02 = 42;
	public const int RESCOM_SEB_EF_SLASHLOCUS03 = 43;
	/** 武器アイコン結果 */
	public const int RESCOM_SEB_ICON_RESULT00 = 44;
	/** 武器開発中 01 */
	public const int RESCOM_SEB_DEVELWEAPON01	= 45;
	/** 社長（キャラ絵） RESCOM_IMG_DEVELWEAPON01 */
	public const int RESCOM_SEB_CHARA_PRESIDENT = 46;

	/// <summary>
	/// The MagicPotForm entries run from 46 to 52 in the same order as their images at 39 to 45, so
	/// each SEB index here is its image index plus 7. For example, MP_POT is image 41 and SEB 48.
	/// </summary>
	public const int RESCOM_SEB_MP_BACK		= 46;
	public const int RESCOM_SEB_MP_CHARA	= 47;
	public const int RESCOM_SEB_MP_POT		= 48;
	public const int RESCOM_SEB_MP_BAR		= 49;
	public const int RESCOM_SEB_MP_FIRE		= 50;
	public const int RESCOM_SEB_MP_LADDER	= 51;
	public const int RESCOM_SEB_MAGICBALL	= 52;

	/// <summary>
	/// The build animation entries keep the same offset of 7, mapping images 46 to 48 onto 53 to 55
	/// here.
	/// </summary>
	public const int RESCOM_SEB_BUILDANIME00= 53;
	public const int RESCOM_SEB_BUILDANIME01= 54;
	public const int RESCOM_SEB_BUILDANIME02= 55;
	/// <summary>
	/// The TF entries from 56 to 59 have no RESCOM_IMG counterpart in this class.
	/// </summary>
	public const int RESCOM_SEB_TF_STAR00 = 56;
	public const int RESCOM_SEB_TF_PRICE00 = 57;
	public const int RESCOM_SEB_TF_QUALITY00 = 58;
	public const int RESCOM_SEB_TF_CHARM00 = 59;
	public const int RESCOM_SEB_WND_EXP = 60;
	public const int RESCOM_SEB_EF_PUTUP = 61;
	public const int RESCOM_SEB_CHARAEVENTMARK = 62;
	/// <summary>
	/// FENCE010 to FENCE012 take 63 to 65, while the image list has one RESCOM_IMG_FENCE01 at 64,
	/// so a fence SEB index is not its image index.
	/// </summary>
	public const int RESCOM_SEB_FENCE010 = 63;
	public const int RESCOM_SEB_FENCE011 = 64;
	public const int RESCOM_SEB_FENCE012 = 65;
	public const int RESCOM_SEB_CURSOR_RECT02 = 66;
	public const int RESCOM_SEB_QUEST_MONSTERMARK = 67;
	public const int RESCOM_SEB_EFF_OPEN00 = 68;
	/// <summary>
	/// The TUSE entries 00 to 02 run 69 to 71. RESCOM_SEB_EFF_TUSE04 is 85, and no TUSE03 is
	/// defined.
	/// </summary>
	public const int RESCOM_SEB_EFF_TUSE00 = 69;
	public const int RESCOM_SEB_EFF_TUSE01 = 70;
	public const int RESCOM_SEB_EFF_TUSE02 = 71;
	/** 表彰（キャラ絵） */
	public const int RESCOM_SEB_CHARA_AWARD = 72;
	public const int RESCOM_SEB_PRESENET00 = 73;
	public const int RESCOM_SEB_EF_HIT = 74;
	public const int RESCOM_SEB_MENURT00 = 75;
	public const int RESCOM_SEB_MENURT01 = 76;
	/** カーテン背景 */
	public const int RESCOM_SEB_EFF_CURTAINBACK = 77;
	/** 星（ボス） */
	public const int RESCOM_SEB_STAR = 78;
	public const int RESCOM_SEB_TENANT_BONUS = 79;
	public const int RESCOM_SEB_CHARA_MINI = 80;
	public const int RESCOM_SEB_TENANT_RESIDENT = 81;
	public const int RESCOM_SEB_TENANT_MYHOME00 = 82;
	public const int RESCOM_SEB_TENANT_MYHOME01 = 83;
	public const int RESCOM_SEB_SMILE00  = 84;
	public const int RESCOM_SEB_EFF_TUSE04 = 85;
	public const int RESCOM_SEB_BUILDANIME_CHARA = 86;
	public const int RESCOM_SEB_CHARA_HISHOKO01 = 87;
	public const int RESCOM_SEB_ICON_OBJROOTS = 88;
	public const int RESCOM_SEB_RANKUP_STAR = 89;
	public const int RESCOM_SEB_CHARA_PRESIDENTCURRY = 90;
	public const int RESCOM_SEB_EFF_OPEN02 = 91;
	/** テナントした際のエフェクト */
	public const int RESCOM_SEB_EFF_TENANTSTREN = 92;
	/// <summary>
	/// From RESCOM_SEB_EFF_TENANTSTREN at 92, the entries run without gaps to
	/// RESCOM_SEB_CURSOR_RECT03 at 100, the highest RESCOM SEB index here.
	/// </summary>
	public const int RESCOM_SEB_EFF_DUNGEONSEARCH = 93;
	public const int RESCOM_SEB_EFF_COIN = 94;
	public const int RESCOM_SEB_CHARA_AWARD01 = 95;
	public const int RESCOM_SEB_FUKIDASHI = 96;
	public const int RESCOM_SEB_EFF_EQUIPSTOCK = 97;
	public const int RESCOM_SEB_ICON_PARAM00 = 98;
	public const int RESCOM_SEB_ARROW03 = 99;
	public const int RESCOM_SEB_CURSOR_RECT03 = 100;

	//**
	//** リソースCom2 リソースNo.
	//**
	public const int RESCOM2_IMG_MPOT_EVENT = 0;
	/// <summary>
	/// The RESCOM2 image list restarts at 0 and is independent of the RESCOM numbering above. After
	/// RESCOM2_IMG_FRAME at 4, the next entry is RESCOM2_IMG_BUILDCATEGORYBACK at 10.
	/// </summary>
	public const int RESCOM2_IMG_MONSTER_MONEY = 1;
	public const int RESCOM2_IMG_ICON_SHOPTOP = 2;
	public const int RESCOM2_IMG_NOT_GOTHROUGH = 3;
	public const int RESCOM2_IMG_FRAME = 4;

	public const int RESCOM2_IMG_BUILDCATEGORYBACK = 10;

	/** ダンジョンモンスター所持金 */
	public const int RESCOM2_SEB_MONSTER_MONEY = 0;
	/// <summary>
	/// RESCOM2 SEB indices are numbered separately from its images. The monster money entry is
	/// image 1 but SEB 0, and BUILDCATEGORYBACK is image 10 but SEB 3.
	/// </summary>
	public const int RESCOM2_SEB_ICON_SHOPTOP = 1;
	public const int RESCOM2_SEB_NOT_GOTHROUGH = 2;
	public const int RESCOM2_SEB_BUILDCATEGORYBACK = 3;
	/** 枠 */
	public const int RESCOM2_SEB_FRAME = 4;
	/// <summary>
	/// Entries 5 to 7 have no RESCOM2 image constant.
	/// </summary>
	public const int RESCOM2_SEB_TOUCH_SCR_BAR	= 5;
	public const int RESCOM2_SEB_TOUCH_SCR_ARW	= 6;
	public const int RESCOM2_SEB_TOUCH_ARROW = 7;

	//**
	//** リソースイベント リソースNo.
	//**
	public const int RESEVENT_IMG_NORMAL = 0;
	/// <summary>
	/// The glad and sad character images take 1 to 3 and 4 to 6, directly after RESEVENT_IMG_NORMAL
	/// at 0.
	/// </summary>
	public const int RESEVENT_IMG_CHARAGLAD00 = 1;
	public const int RESEVENT_IMG_CHARAGLAD01 = 2;
	public const int RESEVENT_IMG_CHARAGLAD02 = 3;
	public const int RESEVENT_IMG_CHARASAD00 = 4;
	public const int RESEVENT_IMG_CHARASAD01 = 5;
	public const int RESEVENT_IMG_CHARASAD02 = 6;
	/** 花火 */
	public const int RESEVENT_IMG_FIREWORK = 7;
	/** 背景ミニ */
	public const int RESEVENT_IMG_BACKMINI = 8;
	public const int RESEVENT_IMG_BACK_GLAD = 9;
	public const int RESEVENT_IMG_BACK_SAD = 10;
	public const int RESEVENT_IMG_MC_BACK = 11;
	public const int RESEVENT_IMG_MC_CHARA = 12;
	public const int RESEVENT_IMG_MC_BACK2 = 13;

	/** アイテム獲得 */
	public const int RESEVENT_IMG_ITEMGET_BACK = 14;
	/** 背景ミニ */
	public const int RESEVENT_IMG_BACKMINI01 = 15;
	/** 背景ミニ */
	public const int RESEVENT_IMG_BACKMINI02 = 16;

	/// <summary>
	/// The RESEVENT SEB list has no NORMAL entry, so each character entry is one less than its
	/// image index. CHARAGLAD00 is image 1 and SEB 0, and CHARASAD02 is image 6 and SEB 5.
	/// RESEVENT_SEB_MC_CHARA is 6, while its image is 12.
	/// </summary>
	public const int RESEVENT_SEB_CHARAGLAD00 = 0;
	public const int RESEVENT_SEB_CHARAGLAD01 = 1;
	public const int RESEVENT_SEB_CHARAGLAD02 = 2;
	public const int RESEVENT_SEB_CHARASAD00 = 3;
	public const int RESEVENT_SEB_CHARASAD01 = 4;
	public const int RESEVENT_SEB_CHARASAD02 = 5;
	public const int RESEVENT_SEB_MC_CHARA = 6;

	//**
	//** リソースWeapon リソースNo.
	//**
	// Imageは右向きのみ
	// 画像も右向きのみ
	public const int RESWEAPON_IMG_SWORD		= 0;
	/// <summary>
	/// The weapon images take one index each, 0 to 3.
	/// </summary>
	public const int RESWEAPON_IMG_CANE			= 1;
	public const int RESWEAPON_IMG_BOW			= 2;
	public const int RESWEAPON_IMG_SPEAR		= 3;

	/// <summary>
	/// Weapon SEB indices move in steps of four: BOW is 0 + 4 = 4, SPEAR is 4 + 4 = 8 and
	/// GREATSWORD is 8 + 4 = 12. This list has no CANE entry, and it adds GREATSWORD, which has no
	/// image constant.
	/// </summary>
	public const int RESWEAPON_SEB_SWORD		= 0;
	// 剣を１個次へ
	public const int RESWEAPON_SEB_BOW			= RESWEAPON_SEB_SWORD + 4;
	// 剣を２個次へ
	public const int RESWEAPON_SEB_SPEAR		= RESWEAPON_SEB_BOW + 4;
	public const int RESWEAPON_SEB_GREATSWORD	= RESWEAPON_SEB_SPEAR + 4;

	//**
	//** リソースエフェクト リソースNo.
	//**
	public const int RESEFFECT_IMG_EFF00		= 0;
	/** 斬るエフェクト */
	public const int RESEFFECT_IMG_EFF01		= 1;
	public const int RESEFFECT_IMG_EFF02		= 2;
	public const int RESEFFECT_IMG_EFF03		= 3;
	/** 死んでいくときの煙 */
	public const int RESEFFECT_IMG_SATSMOKE00	= 4;
	/** チャージ */
	public const int RESEFFECT_IMG_CHARGE		= 5;
	/** 獲得 */
	public const int RESEFFECT_IMG_DROPITEM		= 6;
	/// <summary>
	/// The smoke images are split: SATSMOKE00 is at 4, and 01 to 03 are at 7 to 9, after CHARGE and
	/// DROPITEM.
	/// </summary>
	public const int RESEFFECT_IMG_SATSMOKE01	= 7;
	public const int RESEFFECT_IMG_SATSMOKE02	= 8;
	public const int RESEFFECT_IMG_SATSMOKE03	= 9;
	public const int RESEFFECT_IMG_AURA00		= 10;
	/** miss */
	public const int RESEFFECT_IMG_MISS			= 11;
	/** チャージの点 */
	public const int RESEFFECT_IMG_CHARGE01		= 12;

	public const int RESEFFECT_IMG_CHARGEWIND	= 13;

	/** オーラエフェクト */
	public const int RESEFFECT_IMG_AURA10	= 14;
	public const int RESEFFECT_IMG_AURA11	= 15;
	public const int RESEFFECT_IMG_AURA12	= 16;
	public const int RESEFFECT_IMG_AURA13	= 17;
	/** 炎魔法 */
	public const int RESEFFECT_IMG_MA_FIRE00	= 20;
	/// <summary>
	/// After RESEFFECT_IMG_AURA13 at 17 the magic images begin at 20, so 18 and 19 are not named.
	/// </summary>
	public const int RESEFFECT_IMG_MA_ICE00	= 21;
	public const int RESEFFECT_IMG_MA_LIGHTINIG00 = 22;

	/// <summary>
	/// The effect SEB list matches the image list index for index from 0 to 11. It then shifts down
	/// by one because it has no CHARGE01 entry, so CHARGEWIND is image 13 and SEB 12, and AURA10 is
	/// image 14 and SEB 13. The magic entries come out at image minus 3; MA_FIRE00 is image 20 and
	/// SEB 17.
	/// </summary>
	public const int RESEFFECT_SEB_EFF00		= 0;
	/** 斬るエフェクト */
	public const int RESEFFECT_SEB_EFF01		= 1;
	public const int RESEFFECT_SEB_EFF02		= 2;
	public const int RESEFFECT_SEB_EFF03		= 3;
	/** 死んでいくときの煙 */
	public const int RESEFFECT_SEB_SATSMOKE00	= 4;
	/** チャージ */
	public const int RESEFFECT_SEB_CHARGE		= 5;
	/** 獲得 */
	public const int RESEFFECT_SEB_DROPITEM		= 6;
	public const int RESEFFECT_SEB_SATSMOKE01	= 7;
	public const int RESEFFECT_SEB_SATSMOKE02	= 8;
	public const int RESEFFECT_SEB_SATSMOKE03	= 9;
	public const int RESEFFECT_SEB_AURA00		= 10;

	/** miss */
	public const int RESEFFECT_SEB_MISS			= 11;

	/** 微細なチャージ */
	public const int RESEFFECT_SEB_CHARGEWIND	= 12;

	/** オーラエフェクト */
	public const int RESEFFECT_SEB_AURA10	= 13;
	public const int RESEFFECT_SEB_AURA11	= 14;
	public const int RESEFFECT_SEB_AURA12	= 15;
	public const int RESEFFECT_SEB_AURA13	= 16;
	/** 炎魔法 */
	public const int RESEFFECT_SEB_MA_FIRE00	= 17;
	public const int RESEFFECT_SEB_MA_ICE00	= 18;
	public const int RESEFFECT_SEB_MA_LIGHTINIG00 = 19;

	//**
	//** リソースサウンド リソースNo.
	//**
	public const int RESSOUND_SND_BGM_TITLE	= 0;
	/// <summary>
	/// Sound indices run from 0 to 25 without gaps. The BGM entries are 0 to 3, and effect sounds
	/// follow from 4. RESSOUND_SND_06DECIDE is 7, not 6.
	/// </summary>
	public const int RESSOUND_SND_BGM_MAIN1	= 1;
	public const int RESSOUND_SND_BGM_BATTLE	= 2;
	public const int RESSOUND_SND_BGM_HAPPY	= 3;
	public const int RESSOUND_SND_SE_YOROKOBI	= 4;
	public const int RESSOUND_SND_SE_YOROKOBI_SHORT	= 5;
	public const int RESSOUND_SND_SE_KANASHIMI	= 6;
	public const int RESSOUND_SND_06DECIDE	= 7;
	public const int RESSOUND_SND_SE_KIRAN1	= 8;
	public const int RESSOUND_SND_SE_MISS	= 9;
	public const int RESSOUND_SND_SE_MAGICSTART	= 10;
	public const int RESSOUND_SND_SE_BU	= 11;
	public const int RESSOUND_SND_SE_B00	= 12;
	public const int RESSOUND_SND_SE_B01	= 13;
	public const int RESSOUND_SND_SE_B02	= 14;
	public const int RESSOUND_SND_SE_B03_SPEAR	= 15;
	public const int RESSOUND_SND_SE_MA_HEAL00	= 16;
	/** 炎魔法発動 */
	public const int RESSOUND_SND_SE_MA_FIRE00	= 17;
	/** 氷魔法発動 */
	public const int RESSOUND_SND_SE_MA_ICE00	= 18;
	/** 雷魔法発動 */
	public const int RESSOUND_SND_SE_MA_LIGHTING00	= 19;

	/// <summary>
	/// The numbered SE constants are not in suffix order: SE_07 is 21, SE_08 is 22, SE_04 is 23 and
	/// SE_05 is 24.
	/// </summary>
	public const int RESSOUND_SND_SE_LVUP	= 20;
	public const int RESSOUND_SND_SE_07	= 21;
	public const int RESSOUND_SND_SE_08	= 22;
	public const int RESSOUND_SND_SE_04	= 23;
	public const int RESSOUND_SND_SE_05	= 24;

	public const int RESSOUND_SND_SE_KIRAN2	= 25;

	// フォームソフトキーNo.
	// なし
	public const int SOFT_NONE	= 0;
	// 終わる
	public const int SOFT_END	= 1;
	// 戻る
	public const int SOFT_MODORU	= 2;
	// セーブ
	public const int SOFT_SAVE	= 3;
	// メニュー
	public const int SOFT_MENU	= 4;
	// サイト
	public const int SOFT_SITE	= 5;
	// チェンジ
	public const int SOFT_CHANGE	= 6;
	// 細かく
	public const int SOFT_INFO	= 7;
	// スコープ切り替え
	public const int SOFT_SCOPE	= 8;
	// 反転切り替え
	public const int SOFT_INVERSION	= 9;
	// 中断機能
	public const int SOFT_DISCONTINUE	= 10;
	// 転職
	public const int SOFT_JOBCHANGE	= 11;
	// スタート
	public const int SOFT_START	= 12;

	/// <summary>
	/// SYSSAVEP_END is 0, so the SYSSAVEP group has no entries, and an array sized by it would be
	/// empty.
	/// </summary>
	public const int SYSSAVEP_END			= 0;

	// システムセーブの整数
	/** バージョン */
	public const int SYSSAVEI_VER			= 0;
	/** 最初のガイダンス */
	public const int SYSSAVEI_FLAG			= 1;
	/** 最初のガイダンス以外にダウンロードデータがいくつあるか */
	public const int SYSSAVEI_DLCNT			= 2;
	/** BGM音量 */
	public const int SYSSAVEI_BGM_LEVEL		= 3;
	/** SE音量 */
	public const int SYSSAVEI_SE_LEVEL		= 4;
	/** 再送までのカウント */
	public const int SYSSAVEI_REGIST_WAIT	= 5;
	/** セーブ１の日時 */
	public const int SYSSAVEI_SAVE1_DATE	= 6;
	/** セーブ２の日時 */
	public const int SYSSAVEI_SAVE2_DATE	= 7;
	/** 最後にセーブしたスロット番号 */
	public const int SYSSAVEI_CURRENT_SAVE = 8;
	/** 高速クリア版が開いているかどうか */
	public const int SYSSAVEI_OPEN_HIGHSPEED = 9;
	/** トロフィー */
	public const int SYSSAVEI_TROPHY = 10;
	/** オートセーブ1の日時 */
	public const int SYSSAVEI_AUTO1_DATE	= 11;
	/** オートセーブ2の日時 */
	public const int SYSSAVEI_AUTO2_DATE	= 12;
	/** 画面の向き */
	public const int SYSSAVEI_SCREEN_ORIENTATION	= 13;
	/** 通貨コード */
	public const int SYSSAVEI_CURRENCY	= 14;
	/** パッドモード */
	public const int SYSSAVEI_PADMODE	= 15;
	/** オワリ */
	public const int SYSSAVEI_END		= 16;

	/** 最高点数 */
	public const int SYSSAVEL_HIGHSCORE	= 0;
	/** 最高点数（ネット送信したもの）*/
	public const int SYSSAVEL_NET_HIGHSCORE	= 1;
	/** 最高資産 */
	public const int SYSSAVEL_MONEY_HIGHSCORE	= 2;
	/** 最高資産（ネット送信したもの）*/
	public const int SYSSAVEL_MONEY_NET_HIGHSCORE	= 3;
	/** オワリ */
	public const int SYSSAVEL_END		= 4;

	/** リソースファイルが存在si、正規データ（未改変データ） */
	public const int SYSSAVE_FLAG_RES_DOWNLOADED = 1 << 0;

	// システムセーブの文字列
	/** 最高点数 */
	public const int SYSSAVES_HIGHSCORE_NAME	= 0;
	/** 最高資産 */
	public const int SYSSAVES_MONEY_HIGHSCORE_NAME	= 1;
	/** セーブ１の名前 */
	public const int SYSSAVES_SAVE1_NAME	= 2;
	/** セーブ２の名前 */
	public const int SYSSAVES_SAVE2_NAME	= 3;
	/** セーブ１の資産 */
	public const int SYSSAVES_SAVE1_MONEY	= 4;
	/** セーブ２の資産 */
	public const int SYSSAVES_SAVE2_MONEY	= 5;
	/** オートセーブ１の名前 */
	public const int SYSSAVES_AUTO1_NAME	= 6;
	/** オートセーブ２の名前 */
	public const int SYSSAVES_AUTO2_NAME	= 7;
	/** オートセーブ１の資産 */
	public const int SYSSAVES_AUTO1_MONEY	= 8;
	/** オートセーブ２の資産 */
	public const int SYSSAVES_AUTO2_MONEY	= 9;
	/** 前回ロードのときにエラーを起こしたか */
	public const int SYSSAVES_ERROR	= 10;
	/** 前回ロードのときにエラーを起こしたか、が一致するかどうか */
	public const int SYSSAVES_ERROR_MATCH	= 11;
	/** オワリ */
	public const int SYSSAVES_END		= 12;

	//**
	//** セーブ　関連
	//**

	///////////////////////////////////////////
	/*      Aplication Pramater End          */
	///////////////////////////////////////////

	//**
	//** セーブ　必要パラメータ　番号
	//**

	public const int SYSSAVEB_TENANT_LV	= 0;
	/// <summary>
	/// SYSSAVEB_TENANT_LV above is 0. The four SYSSAVEB slots run 0 to 3, and SYSSAVEB_END is 4,
	/// their count.
	/// </summary>
	public const int SYSSAVEB_JOB_STATE	= 1;
	public const int SYSSAVEB_CHARA_PARAM	= 2;
	public const int SYSSAVEB_KAIROAD	= 3;
	public const int SYSSAVEB_END	= 4;

	//**
	//** 　種類
	//**
	// マップチップMap 及び ワールド絵MC　のタイプ
	public const int DATA_CHIP				= 0;
	/// <summary>
	/// DATA_CHIP above is 0, so the five types take 0 to 4.
	/// </summary>
	public const int DATA_EVENT				= 1;
	public const int DATA_TALK				= 2;
	public const int DATA_FURNITURE			= 3;
	public const int DATA_FURNITURESET		= 4;

	//** セーブ　固有変数
	// 取得フラグ
	public const int SAVEP_EVENT_NUM		= 0;
	/// <summary>
	/// The three SAVEP slots are 0 to 2, with SAVEP_END = 3 as their count.
	/// </summary>
	public const int SAVEP_EVENT_NUM1		= 1;
	public const int SAVEP_EVENT_NUM2		= 2;
	public const int SAVEP_END				= 3;

	/// <summary>
	/// SAVEI_SAVEVER at 0 and SAVEI_SAVEDATA_VERSION at 15 are two separate integer slots of the
	/// same record.
	/// </summary>
	public const int SAVEI_SAVEVER			= 0;
	// ゲーム時刻
	public const int SAVEI_YEAR				= 1;
	/// <summary>
	/// The calendar slots are year 1, month 2 and week 3, followed by the current time at 4 and
	/// SAVEI_TIME_OLD at 5.
	/// </summary>
	public const int SAVEI_MONTH			= 2;
	public const int SAVEI_WEEK				= 3;
	/** 現在時間 */
	public const int SAVEI_TIME				= 4;
	public const int SAVEI_TIME_OLD			= 5;

	/** ゲーム内経過秒 */
	public const int SAVEI_GAMESEC			= 6;

	// 今いるお客さま人数総数
	public const int SAVEI_CUSTOMER_INSTORE	= 7;
	// 出勤、退勤、を決めるフラグ　等
	public const int SAVEI_FLAG				= 8;
	/// <summary>
	/// FLAG_REPORTER is a bit value, not a slot number like the SAVEI_ names around it: 1 &lt;&lt;
	/// 0 equals 1. Further flags would take 1 &lt;&lt; 1 = 2, 1 &lt;&lt; 2 = 4 and so on, so each
	/// can be set and cleared alone within one integer.
	/// </summary>
	public const int FLAG_REPORTER			= (1 << 0);
	/** 誰と会話をして誰かを募集しているか */
	public const int SAVEI_RIDE_TALK_CHARA	= 9;
	/** メイン音楽、グレードレベル */
	public const int SAVEI_MAIN_BGM_GRADE	= 10;
	/** レポート発行数 */
	public const int SAVEI_REPORT			= 11;

	/** サッカーが強くなったり弱くなったときに使う */
	public const int SAVEI_QUALITY			= 12;
	/** ゲーム進行のスピード */
	public const int SAVEI_GAME_SPEED		= 13;
	/** エンディングを見たかどうか */
	public const int SAVEI_ENDING			= 14;
	/** セーブデータバージョン */
	public const int SAVEI_SAVEDATA_VERSION	= 15;

	/// <summary>
	/// SAVEI_END = 16 counts the integer slots 0 to 15. A new slot would take 16 and push SAVEI_END
	/// to 17.
	/// </summary>
	public const int SAVEI_END				= 16;

	/// <summary>
	/// The long slots are money at 0, then PR at 1 and VTR at 2, and SAVEL_END is 3.
	/// </summary>
	public const int SAVEL_MONEY			= 0;
	/**	テナントの人気値*/
	public const int SAVEL_PR				= 1;
	/**	種の数値*/
	public const int SAVEL_VTR				= 2;

	public const int SAVEL_END				= 3;

	public const int SAVES_NAME				= 0;

	/// <summary>
	/// The string part of this record has a single slot, the name at 0, so SAVES_END is 1.
	/// </summary>
	public const int SAVES_END				= 1;

/** NORMAL のセーブ 及び FULL のセーブ */
	// 遅延イベント
	public const int SAVEB_DELAY_EVENTS		= 0;
	public const int SAVEB_ACCESSORY		= 1;
	public const int SAVEB_ARMOUR			= 2;
	public const int SAVEB_ASEVENT			= 3;
	public const int SAVEB_CHARADATA		= 4;
	public const int SAVEB_ITEM				= 5;
	public const int SAVEB_JOB				= 6;
	/** マジックポットのレシピ */
	public const int SAVEB_MPOTRECIPE		= 7;
	public const int SAVEB_MONSTER			= 8;
	public const int SAVEB_POPULARBONUS		= 9;
	public const int SAVEB_QUEST			= 10;
	public const int SAVEB_RANKUPTERM		= 11;
	public const int SAVEB_TENANTDATA		= 12;
	public const int SAVEB_WEAPON			= 13;

/** FULL のセーブ */
	public const int SAVEB_CAMERA			= 14;
	public const int SAVEB_CHARA_HUMAN		= 15;
	public const int SAVEB_CHARA_MONSTER	= 16;
	public const int SAVEB_ITEMOBJ			= 17;
	public const int SAVEB_MAA				= 18;
	public const int SAVEB_MOBJ				= 19;
	public const int SAVEB_QUESTOBJ			= 20;
	public const int SAVEB_USERDATA			= 21;
	// デパート専用の部分
	public const int SAVEB_TENANT_BASE		= 22;

	public const int SAVEB_MAP				= 23;

	public const int SAVEB_TENANT			= 24;

	/// <summary>
	/// SAVEB_END is 25. Slots 0 to 13 sit under the NORMAL and FULL heading, and slots 14 to 24 sit
	/// under FULL only, giving 14 + 11 = 25.
	/// </summary>
	public const int SAVEB_END				= 25;

	// ゲームの時間
	public const int WEEK_SECOND			= 3 * 60 * 60;
	/// <summary>
	/// WEEK_SECOND above works out to 3 * 60 * 60 = 10800.
	/// </summary>
	public const int ONE_DAY_WEEK			= 4;

	//**
	//**	ポップアップメッセージの番号
	//**

	public const int POPUP_ASSIST	= 0;

	//**
	//** システムメッセージ
	//**

	/** テーブルセットする */
	public const int SYSMSG_TABLESET	= 0;
	/** 同じ場所にテーブルセットする */
	public const int SYSMSG_TABLESET_SAME	= 1;
	/** 店員がトイレに行く */
	public const int SYSMSG_CLERK_TORESTROOM	= 2;
	/** ご飯を食べに行く */
	public const int SYSMSG_SET_GOING	= 3;

	//**
	//** マップチップ
	//**

	/** 構造 */
	public const int CHIP_KOUZI				= 0;
	/** グラウンド */
	public const int CHIP_GROUND			= 4;

	// Lobby OutCounter
	public const int CHIP_LOBBY_OUTCOUNTER	= 38;
	// Lobby Corridor
	public const int CHIP_LOBBY_CORRIDOR	= 39;
	// Lobby InCounter
	public const int CHIP_LOBBY_INCOUNTER	= 40;
	// Lobby Entrance
	public const int CHIP_LOBBY_ENTRANCE	= 41;

	//
	//	エフェクト
	//

	/** ダメージ */
	public const int EFF_DAMAGE		= 0;
	/** ダメージ２ */
	public const int EFF_DAMAGE2	= 1;
	/** 獲得金 */
	public const int EFF_GETMONEY	= 2;
	/** 獲得金 モンスター用 */
	public const int EFF_GETMONEY_MONSTER	= 3;
	/** コイン */
	public const int EFF_COIN		= 4;
	/** 魔法スタート */
	public const int EFF_MAGICSTART	= 5;
	/** 爆発のローカル */
	public const int EFF_EXPLOSION	= 6;
	/** 回復1 */
	public const int EFF_RECOVER1	= 7;
	/** 回復2 */
	public const int EFF_RECOVER2	= 8;
	/** 死んだときのエフェクト */
	public const int EFF_SATSMOKE	= 9;
	/** 破壊で死んだときのエフェクト */
	public const int EFF_SATSMOKE_DEST	= 10;
	/** チャージボム時のエフェクト */
	public const int EFF_CHARGE	= 11;
	/** ドロップアイテムしたときのエフェクト */
	public const int EFF_DROPITEM	= 12;
	/** 炎魔法 */
	public const int EFF_MAGIC_FIRE00	= 13;
	/// <summary>
	/// The fire, ice and lightning effects come in pairs, 00 and 01, at 13 to 18, and EFF_MAGIC
	/// follows them at 19.
	/// </summary>
	public const int EFF_MAGIC_FIRE01	= 14;
	public const int EFF_MAGIC_ICE00	= 15;
	public const int EFF_MAGIC_ICE01	= 16;
	public const int EFF_MAGIC_LIGHTING00	= 17;
	public const int EFF_MAGIC_LIGHTING01	= 18;
	/** 魔法系エフェクト */
	public const int EFF_MAGIC	= 19;
	/** 死んだときのエフェクト */
	public const int EFF_SATSMOKE01 = 20;
	/** 死んだときのエフェクト */
	public const int EFF_SATSMOKE02 = 21;
	/** 死んだときのエフェクト */
	public const int EFF_SATSMOKE03 = 22;

	public const int EFF_TENANT_OPEN = 23;

	public const int EFF_TOWNPP		= 24;

	/// <summary>
	/// EFF_MAX is 25, one past EFF_TOWNPP at 24, so it counts the effect IDs 0 to 24 and can size a
	/// table over them.
	/// </summary>
	public const int EFF_MAX		= 25;

	/** ダメージで褒めるまでの時間 */
	public const int EFF_DAMAGE_TIME	= 12;

	/// <summary>
	/// EFF_CHARGE_TIME is 5 and EFF_DAMAGE_TIME above is 12. These are times, not effect IDs, and
	/// do not count toward EFF_MAX.
	/// </summary>
	public const int EFF_CHARGE_TIME	= 5;

	//
	//	動くか
	//
	public const int HM_STOP	= 0;
	public const int HM_MOVE	= 1;

	/** エフェクト概要Dataの配列番号 */
	public const int EFMD_X		= 0;
	/// <summary>
	/// The EFMD indices 0 to 4 lay out one effect summary record: x, y, frame, HMOVE and time.
	/// There is no EFMD_END, so a record holding them needs five entries.
	/// </summary>
	public const int EFMD_Y		= 1;
	public const int EFMD_FRAME	= 2;
	public const int EFMD_HMOVE	= 3;
	public const int EFMD_TIME	= 4;


	//
	//	EVENT
	//

	public const int EVENT_NEWGAME	= 0;

	// テストのイベント
	public const int EVENT_TEST_EVENTMSG1	= 1;
	public const int EVENT_TEST_EVENTMSG2	= 2;

	// Ending１
	public const int EVENT_ED_1					= 3;
	// Ending 一位
	public const int EVENT_ED_HIGHSCORE_1		= 4;
	// Ending 三位
	public const int EVENT_ED_HIGHSCORE_2		= 5;
	// Ending 2
	public const int EVENT_ED_2					= 6;
	
	public const int EVENT_INTRODUCTION	= 7;

	/** ダンジョンを１周してきた */
	public const int EVENT_DUNGEON_GATHEREND	= 8;
	/** ダンジョンを初めて１周してきた */
	public const int EVENT_DUNGEON_FIRST_GATHEREND	= 9;

	/** ショップイベント*/
	public const int EVENT_SHOP_ALWAYS	= 10;
	/// <summary>
	/// The shop and shortage IDs run 11 to 15, directly after EVENT_SHOP_ALWAYS at 10.
	/// </summary>
	public const int EVENT_NONE_MONEY	= 11;
	public const int EVENT_NONE_TOWNPOINT	= 12;
	public const int EVENT_SHOP_NONE	= 13;
	public const int EVENT_SHOP_NONE_SELL	= 14;
	public const int EVENT_ITEM_NONE	= 15;

	public const int EVENT_RESIDENT_NONE	= 16;
	public const int EVENT_TENANT_NONE	= 17;

	/** マジックポットのイベント */
	public const int EVENT_MPOT_POINTSHORT	= 18;
	public const int EVENT_MPOT_MATERIALOVER= 19;
	// Common
	public const int EVENT_COMMON_JOB=20;

	/** メダル獲得用 */
	public const int EVENT_MEDAL_START	= 21;
	public const int EVENT_MEDAL_NONE	= 22;
	public const int EVENT_MEDAL_EXIST	= 23;
	public const int EVENT_MEDAL_GET1	= 24;
	public const int EVENT_MEDAL_GET2	= 25;

	/// <summary>
	/// EVENT_MEDAL_START through EVENT_MEDAL_SHORT take 21 to 27 without gaps. EVENT_MEDAL_GET at
	/// 108 is a separate ID from GET1 and GET2 at 24 and 25.
	/// </summary>
	public const int EVENT_MEDAL_CENEMONY	= 26;
	public const int EVENT_MEDAL_SHORT		= 27;
	/** ダンジョン獲得用 */
	public const int EVENT_DUNGEON_FINISH	= 28;
	public const int EVENT_DUNGEON_NUM0		= 29;
	public const int EVENT_DUNGEON_DISCOVER = 30;
	public const int EVENT_DUNGEON_LETSGO	= 31;

	public const int EVENT_MYHOME_NEED		= 32;
	public const int EVENT_MYHOME_GLAD		= 33;
	public const int EVENT_MYHOME_GLAD2		= 34;

	public const int EVENT_RANKUP_NEWS		= 35;
	/** ランクアップ条件を満たした */
	public const int EVENT_RANKUP_ACHIEVE	= 36;
	public const int EVENT_RANKUP_ACHIEVE_ONESELF	= 37;
	/** まだランクアップに足りない */
	public const int EVENT_RANKUP_YET		= 38;
	public const int EVENT_RANKUP_YET_REST1	= 39;
	/** ランクアップ申請 */
	public const int EVENT_RANKUP_AFTER_ACHIEVE  = 40;
	public const int EVENT_RANKUP_NEXT		= 41;
	/// <summary>
	/// Four consecutive IDs starting here, 42 to 45, belong to this step, and
	/// EVENT_RANKUP_AFTER_ACHIEVE_AWARD_LAST follows at 46. A new ID placed anywhere in 42 to 46
	/// would collide with them.
	/// </summary>
	public const int EVENT_RANKUP_AFTER_ACHIEVE_AWARD1	= 42;	// から４つ使う
	public const int EVENT_RANKUP_AFTER_ACHIEVE_AWARD_LAST  = 46;
	public const int EVENT_RANKUP_AFTER_ACHIEVE_LAST	= 47;
	/// <summary>
	/// EVENT_RANKUP_MAX at 48 closes the rank-up IDs that begin with EVENT_RANKUP_NEWS at 35.
	/// </summary>
	public const int EVENT_RANKUP_MAX		= 48;

	public const int EVENT_ASEVENT_NUM0 	= 49;
	public const int EVENT_ASEVENT_SEASONEND= 50;

	public const int EVENT_ADVERTISE_NUM0   = 51;
	public const int EVENT_ASEVENT_GENERIC_MSG = 52;

	/// <summary>
	/// Four IDs starting here, 53 to 56, belong to this group. The next defined ID is
	/// EVENT_TOWNPULAR_STOCK at 58, so 57 is unnamed.
	/// </summary>
	public const int EVENT_RANKUP1			= 53;		// から４つ使う

	public const int EVENT_TOWNPULAR_STOCK  = 58;

	public const int EVENT_FIRST_QUEST_DUNGEON = 59;
	public const int EVENT_FIRST_QUEST_MONSTER = 60;
	public const int EVENT_FIRST_ASEVENT_DISCOVER = 61;

	/**クエスト確認*/
	public const int EVENT_QUEST_SELECTING	= 62;
	public const int EVENT_QUEST_JOIN_NOT	= 63;
	public const int EVENT_QUEST_JOIN_ADD	= 64;
	public const int EVENT_QUEST_CONTINUE	= 65;

	/// <summary>
	/// After EVENT_CHARA_ARRIVE at 66 the list jumps to EVENT_TEST_NEWS at 72, leaving 67 to 71
	/// unnamed.
	/// </summary>
	public const int EVENT_CHARA_ARRIVE		= 66;

	/** テストのイベント */
	public const int EVENT_TEST_NEWS	= 72;
	/** テナント後に説明がでる */
	public const int EVENT_TENANT_ASE_SCHOOL	= 73;
	public const int EVENT_TENANT_ASE_MAGIC		= 74;
	public const int EVENT_TENANT_ASE_MUSEUM	= 75;
	public const int EVENT_TENANT_ASE_CIRCUS	= 76;

	/// <summary>
	/// EVENT_QUEST_QUIT is 80, after EVENT_TENANT_ASE_CIRCUS at 76, so 77 to 79 are unnamed.
	/// </summary>
	public const int EVENT_QUEST_QUIT       = 80;
	/** テナント所属キャラ獲得 */
	public const int EVENT_FIRST_TENANT_RESIDENT = 81;
	public const int EVENT_FIRST_RESIDENT	= 82;
	public const int EVENT_TENANTRESIDENT_NONE = 83;
	/** 初めて購入ボタンを押した時用 */
	public const int EVENT_FIRST_TENANT_WEAPON	= 84;
	public const int EVENT_FIRST_TENANT_ARMOUR	= 85;
	public const int EVENT_FIRST_TENANT_ACCESSORY	= 86;
	/** 初めて宿屋に入る */
	public const int EVENT_FIRST_TENANT_INN	= 87;

	public const int EVENT_TOWONPOPULAR		= 88;

	/** チュートリアル */
	/** 最初のキャラ獲得 */
	public const int EVENT_FIRST_CHARA		= 89;
	/** バトル突入 */
	public const int EVENT_FIRST_BATTLE		= 90;
	public const int EVENT_FIRST_BATTLE_END	= 91;
	/** ダンジョン１周終了 */
	public const int EVENT_FIRST_DUNGEON_END = 92;

	/** マイホーム購入希望 */
	public const int EVENT_HOPE_MYHOME1 = 93;
	/// <summary>
	/// EVENT_HOPE_MYHOMEn is 92 + n for n from 1 to 4, giving 93 to 96.
	/// </summary>
	public const int EVENT_HOPE_MYHOME2 = 94;
	public const int EVENT_HOPE_MYHOME3 = 95;
	public const int EVENT_HOPE_MYHOME4 = 96;

	/** ショップ初めて */
	public const int EVENT_FIRST_SHOP		= 97;

	/** プレゼント獲得 */
	public const int EVENT_FIRST_PRESENT		= 98;
	public const int EVENT_FIRST_PRESENTSELECT	= 99;

	/** アソシエイトイベント初回 */
	public const int EVENT_FIRST_ASEVENT = 100;
	public const int EVENT_FIRST_MPOT	= 101;
	public const int EVENT_ASEVENT_EXMPOT1 = 102;
	public const int EVENT_ASEVENT_EXMPOT2 = 103;
	
	public const int EVENT_MPOT_INTRODUCE  = 104;
	public const int EVENT_FIRST_MPOT_AFTERITEM = 105;
	public const int EVENT_MPOT_PREGETRECIPE = 106;
	public const int EVENT_MPOT_CREATE		 = 107;

	public const int EVENT_MEDAL_GET		= 108;

	/// <summary>
	/// EVENT_FIRST_LVUP through EVENT_FIRST_NEWJOB run one by one from 109 to 113.
	/// </summary>
	public const int EVENT_FIRST_LVUP		= 109;
	public const int EVENT_FIRST_WEAPON		= 110;
	public const int EVENT_FIRST_CHARAINFO	= 111;
	public const int EVENT_FIRST_JOBCHANGE	= 112;
	public const int EVENT_FIRST_NEWJOB		= 113;

	public const int EVENT_FIRST_BUILDWINDOW = 114;
	public const int EVENT_FIRST_NOTGOTHROUGH= 115;

	public const int EVENT_FIRST_AURA		= 116;
	public const int EVENT_FIRST_BUILD_RESIDENT		= 117;
	public const int EVENT_FIRST_BUILD_MYHOME = 118;

	public const int EVENT_FIRST_LVMAX_JOBCHANGE = 119;
	public const int EVENT_SHOP_OPEN1	= 120;
	public const int EVENT_SHOP_OPEN2	= 121;

	public const int EVENT_MYHOME_TAX1	= 122;
	public const int EVENT_MYHOME_TAX2	= 123;

	public const int EVENT_TOWNPOPULAR100 = 124;
	public const int EVENT_TP_LOCKOFF = 125;
	public const int EVENT_QUEST_FINISH2 = 126;
	public const int EVENT_ADD_SHOPITEM=127;
	public const int EVENT_ADD_SHOP=128;

	// 見にくる
	public const int EVENT_CHARA_COME = 129;
	public const int EVENT_FIRST_TOWNSPRED = 130;
	public const int EVENT_FIRST_DOWN5OVER = 131;

	/// <summary>
	/// The quest discovery IDs run 132 to 134, in the order dungeon, monster, boss.
	/// </summary>
	public const int EVENT_QUESTDISCOVER_DUNGEON = 132;
	public const int EVENT_QUESTDISCOVER_MONSTER = 133;
	public const int EVENT_QUESTDISCOVER_BOSS    = 134;

	public const int EVENT_DESTRUCT_MYHOME1 = 135;
	public const int EVENT_DESTRUCT_MYHOME2 = 136;

	public const int EVENT_CHARA_NOT_INTOWN = 137;

	public const int EVENT_BOSS_APPEAR = 138;
	public const int EVENT_BOSS_APPEAR_MCOMMENT = 139;

	/// <summary>
	/// EVENT_BOSS_DIEn is 144 + n for n from 1 to 6. Between EVENT_BOSS_APPEAR_MCOMMENT at 139 and
	/// this line, 140 to 144 have no name.
	/// </summary>
	public const int EVENT_BOSS_DIE1 = 145;
	public const int EVENT_BOSS_DIE2 = 146;
	public const int EVENT_BOSS_DIE3 = 147;
	public const int EVENT_BOSS_DIE4 = 148;
	public const int EVENT_BOSS_DIE5 = 149;
	public const int EVENT_BOSS_DIE6 = 150;

	public const int EVENT_ITEM_EXPLAIN = 151;
	public const int EVENT_BOSS_DIE_AWARD = 152;
	public const int EVENT_POPULARBONUS_DELAY = 153;
	/// <summary>
	/// After EVENT_RANKUP_EXPLAIN at 154 the list resumes at 161, so 155 to 160 are unnamed.
	/// </summary>
	public const int EVENT_RANKUP_EXPLAIN    = 154;
	public const int EVENT_MONEY_MINUS       = 161;
	public const int EVENT_QUEST_QUIT_MSG    = 162;
	public const int EVENT_LET_BUILDTENANT  = 163;
	public const int EVENT_MONEY_MINUS_ITEM20 = 164;
	public const int EVENT_BOSS_2LAPS = 165;
	public const int EVENT_BOSS_LAPS_LAST = 166;

	// 「まだ戻ってくる」チュートリアルでこけないように
	public const int EVENT_MANYMONSTER_ADD_RETURN	= 167;

	// モンスターでないなにかを見つける
	public const int EVENT_DUNGEON_ONLY_TRESURE1		= 168;
	public const int EVENT_DUNGEON_ONLY_TRESURE2		= 169;
	public const int EVENT_DUNGEON_ONLY_MONSTER1		= 170;
	public const int EVENT_DUNGEON_ONLY_MONSTER2		= 171;

	// ニュース
	public const int EVENT_NEWS_FIRST			= 200;

	/// <summary>
	/// News IDs start at EVENT_NEWS_FIRST = 200, and EVENT_NEWS_RANKUPn is 205 + n for n from 1 to
	/// 5.
	/// </summary>
	public const int EVENT_NEWS_FIRST_DUNGEON	= 201;
	public const int EVENT_NEWS_FIRST_MYHOME	= 202;
	public const int EVENT_NEWS_ALL_MYHOME      = 203;
	public const int EVENT_NEWS_FIRST_PUTUP     = 204;
	public const int EVENT_NEWS_FIRST_MONSTER	= 205;
	public const int EVENT_NEWS_RANKUP1			= 206;
	public const int EVENT_NEWS_RANKUP2			= 207;
	public const int EVENT_NEWS_RANKUP3			= 208;
	public const int EVENT_NEWS_RANKUP4			= 209;
	public const int EVENT_NEWS_RANKUP5			= 210;

	public const int EVENT_NEWS_BUILD_SORD		= 211;
	public const int EVENT_NEWS_BUILD_MAGIC		= 212;
	public const int EVENT_NEWS_BUILD_SWEET		= 213;
	public const int EVENT_NEWS_BUILD_CASINO	= 214;
	public const int EVENT_NEWS_BUILD_MUSEUM	= 215;

	public const int EVENT_NEWS_GSORD			= 216;

	public const int EVENT_NEWS_DIE_DOSUKOI		= 217;

	public const int EVENT_NEWS_FIRST_MAGIC		= 218;
	public const int EVENT_NEWS_FIRST_MPOT		= 219;

	/** 人気値　一のけた上がるたびに一万足りない！ */
	public const int EVENT_NEWS_POPULAR1000		= 220;
	/// <summary>
	/// The popular news IDs run 220 to 224, in rising order of the number in their names, from 1000
	/// to 20000.
	/// </summary>
	public const int EVENT_NEWS_POPULAR3000		= 221;
	public const int EVENT_NEWS_POPULAR5000		= 222;
	public const int EVENT_NEWS_POPULAR10000	= 223;
	public const int EVENT_NEWS_POPULAR20000	= 224;

	/////////////////////////////////////
	//		AS EVENT
	/////////////////////////////////////

	// テナントスタッフ前準備
	public const int EVENT_TRA_NOTSETP	= 10;
	// メンバーまだ
	public const int EVENT_MEM_NOTP		= 11;
	// 魔法トレーナーがいない
	public const int EVENT_TRA_NOTTRAP	= 12;
	// ファンが
	public const int EVENT_FAN_NOTFANP	= 13;
	// 交渉はお金だよ
	public const int EVENT_NOT_MONEY	= 14;

	// リーグに参加しています
	public const int EVENT_JOININNG_LEAGUE = 18;
	/// <summary>
	/// The AS EVENT IDs reuse numbers from the first event list. EVENT_TRA_NOTSETP is 10, like
	/// EVENT_SHOP_ALWAYS, and EVENT_JOININIG_QUEST is 19, like EVENT_MPOT_MATERIALOVER. The value
	/// alone therefore does not tell which list an ID comes from.
	/// </summary>
	public const int EVENT_JOININIG_QUEST = 19;

	/////////////////////////////////////
	//		EVENT MESSAGE
	/////////////////////////////////////

	public const int EVENT_LEAGUE_AMA1 = 50;
	/// <summary>
	/// The league message IDs form two rounds, 50 to 54 and 55 to 59, each in the order AMA, REG,
	/// PRO, WOR, KAI. Each second-round ID is the first-round one plus 5.
	/// </summary>
	public const int EVENT_LEAGUE_REG1 = 51;
	public const int EVENT_LEAGUE_PRO1 = 52;
	public const int EVENT_LEAGUE_WOR1 = 53;
	public const int EVENT_LEAGUE_KAI1 = 54;
	public const int EVENT_LEAGUE_AMA2 = 55;
	public const int EVENT_LEAGUE_REG2 = 56;
	public const int EVENT_LEAGUE_PRO2 = 57;
	public const int EVENT_LEAGUE_WOR2 = 58;
	public const int EVENT_LEAGUE_KAI2 = 59;

	public const int EVENT_EDIT_F_COMMENT1 = 70;
	public const int EVENT_EDIT_F_COMMENT2 = 71;
	public const int EVENT_EDIT_F_COMMENT3 = 72;

	public const int EVENT_TRADE_COMMENT  = 73;
	// スポンサー系が成功した
	public const int EVENT_SPONSOR_SCCESS = 91;
	public const int EVENT_SPONSOR_FAIL = 92;
	public const int EVENT_SPONSOR_NOW = 93;
	
	// TEST
	public const int EVENT_TEST_SCRIPT = 100;

	// TEST
	public const int EVENT_TEST_RANK  = 101;

	/////////////////////////////////////
	//		EVENT  SCRIPt
	/////////////////////////////////////

	// 人材派遣
	public const int EVENT_HUMAN_RESOURCE	 = 110;
	/// <summary>
	/// The script IDs from 110 onward again share numbers with the first event list; for example,
	/// EVENT_HR_SVISOR is 111, like EVENT_FIRST_CHARAINFO.
	/// </summary>
	public const int EVENT_HR_SVISOR = 111;
	public const int EVENT_HR_SVISOR_SELECT = 112;
	public const int EVENT_HR_SVISOR_UPDATE = 113;
	public const int EVENT_HR_SVISOR_CONTINUE = 114;
	public const int EVENT_DIS_PLAYER_REPORT = 115;
	public const int EVENT_DIS_PLAYER_UPDATE = 116;
	public const int EVENT_DIS_PLAYER_SELECT = 117;
	public const int EVENT_DIS_PLAYER_M1 = 118;
	public const int EVENT_DIS_PLAYER_M2 = 119;
	public const int EVENT_DIS_PLAYER_M3 = 120;
	public const int EVENT_DIS_PLAYER_ELEVEN = 121;
	public const int EVENT_TRADE_FAIL = 122;
	public const int EVENT_TRADE_SELECT = 123;
	public const int EVENT_TRADE_LIST0 = 124;
	public const int EVENT_TENANT_BUILDLIST = 125;
	public const int EVENT_TENANT_STREN_ING = 126;
	public const int EVENT_FANACT_ACTIVE = 127;
	public const int EVENT_LEAGUE_SELECT = 128;
	public const int EVENT_LEAGUE_GO_NORMAL	= 129;
	public const int EVENT_LEAGUE_GO_LAST	= 130;
	public const int EVENT_LEAGUE_GO_LAST2	= 131;
	public const int EVENT_QUEST_SELECT     = 132;
	public const int EVENT_QUEST_GO_NORMAL  = 133;
	public const int EVENT_QUEST_WIN		= 134;
	public const int EVENT_QUEST_DRAW		= 135;
	public const int EVENT_QM_LOSE          = 136;
	public const int EVENT_QM_LOSE2         = 137;
	public const int EVENT_GAME_INIT_GOAL   = 138;
	public const int EVENT_GAME_INIT_MODELONGBALL   = 139;

	// ドリブルのルール説明
	public const int EVENT_GAME_INIT_MODEDRIBBLE = 140;
	public const int EVENT_CHANGE_TICKET = 141;
	public const int EVENT_SVISOR_LVUP   = 142;
	public const int EVENT_EMPLOY_MAX = 143;

	public const int EVENT_SPONSOR_CONSTRUCT = 144;

	// フェードアウト
	public const int EVENT_FADE_OUT = 145;
	// フェードイン
	public const int EVENT_FADE_IN  = 146;

	// トレーニングの初回
	public const int EVENT_TRAINING_INIT = 147;
	// トレーニング変更
	public const int EVENT_TRAINING_CHANGE = 148;
	/// <summary>
	/// The three training-change choices follow EVENT_TRAINING_CHANGE at 148, as 149 to 151.
	/// </summary>
	public const int EVENT_TRA_CH_NORMAL = 149;
	public const int EVENT_TRA_CH_TRAINING = 150;
	public const int EVENT_TRA_CH_TENANT = 151;

	// メンバーまだー
	public const int EVENT_MATCH_NOTJOIN = 152;
	public const int EVENT_INIT_MATCH_LATE = 153;

	// スカウト
	public const int EVENT_INIT_SELECT_TRADE		= 154;
	/// <summary>
	/// The EVENT_INIT_ IDs, and the fan, stadium and area IDs after them, run one by one from 154
	/// to 190 with no gaps.
	/// </summary>
	public const int EVENT_INIT_SELECT_SPONSOR	    = 155;
	public const int EVENT_INIT_GO_MATCH			= 156;
	public const int EVENT_INIT_SELECT_VACANT		= 157;
	public const int EVENT_INIT_SELECT_TRA_TOP		= 158;
	public const int EVENT_INIT_SELECT_TRAINING		= 159;
	public const int EVENT_INIT_SELECT_TEAMEDIT		= 160;
	public const int EVENT_INIT_SELECT_FORMATION	= 161;
	public const int EVENT_INIT_SELECT_STAMEM		= 162;
	public const int EVENT_INIT_SELECT_MEMINFO		= 163;
	public const int EVENT_INIT_SELECT_TENANTSTREN	= 164;
	public const int EVENT_INIT_SELECT_FANACT		= 165;
	public const int EVENT_INIT_YEAREND_SVISOR		= 166;
	public const int EVENT_INIT_LEAGUE_REGION		= 167;
	public const int EVENT_INIT_LEAGUE_PRO		    = 168;
	public const int EVENT_INIT_LEAGUE_WORLD		= 169;
	public const int EVENT_INIT_LEAGUE_KAIRO		= 170;
	public const int EVENT_INIT_TENANT_GOODS		= 171;
	public const int EVENT_INIT_AURAMAX				= 172;
	public const int EVENT_INIT_TRADE_SUCCESS		= 173;
	public const int EVENT_INIT_LEAGUE_SELECT_AMA   = 174;
	public const int EVENT_NOT_SELECT_CLUB          = 175;
	public const int EVENT_INIT_LEAGUEMATCH         = 176;
	public const int EVENT_INIT_ASSISTMAX           = 177;
	public const int EVENT_FANACT_HANDSHAKE         = 178;
	public const int EVENT_FANACT_SIGN              = 179;
	public const int EVENT_FANACT_SOCCER            = 180;
	public const int EVENT_FANACT_COACH             = 181;
	public const int EVENT_FANACT_TOURS             = 182;
	public const int EVENT_FANACT_MAINTENANCE       = 183;
	public const int EVENT_TSTREN_TAREA_LVUP1       = 184;
	public const int EVENT_TSTREN_TAREA_LVUP2       = 185;
	public const int EVENT_TSTREN_TAREA_SPRED       = 186;
	public const int EVENT_TSTREN_STADIUM1          = 187;
	public const int EVENT_TSTREN_STADIUM2          = 188;
	public const int EVENT_INIT_PPARAM_1000         = 189;
	public const int EVENT_SELECT_HISTORY_NOTACHI   = 190;
	
	/// <summary>
	/// EVENT_163 is 191, one past EVENT_SELECT_HISTORY_NOTACHI at 190.
	/// </summary>
	public const int EVENT_163   = 191;
	/// <summary>
	/// EVENT_164 through EVENT_175 are each set to EVENT_TSTREN_TAREA_LVUP1. All twelve therefore
	/// equal 184, and any of them selects the same ID as EVENT_TSTREN_TAREA_LVUP1.
	/// </summary>
	public const int EVENT_164   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_165   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_166   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_167   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_168   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_169   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_170   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_171   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_172   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_173   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_174   = EVENT_TSTREN_TAREA_LVUP1;
	public const int EVENT_175   = EVENT_TSTREN_TAREA_LVUP1;

	//**
	//** Control Task
	//**

	public const int CTASK_CHARA		= 0;
	/// <summary>
	/// CTASK_CHARA above is 0, so the three task kinds take 0 to 2, and CTASK_END = 3 is their
	/// count.
	/// </summary>
	public const int CTASK_REPEATER		= 1;
	public const int CTASK_WAIT			= 2;
	public const int CTASK_END			= 3;

	//**
	//** キャラクター
	//**

	public const int CHARA_MINAKO		= 0;
	/// <summary>
	/// The fixed characters take 0 to 3, and CHARA_CUSTOMER_START = 4 is the first index after
	/// them.
	/// </summary>
	public const int CHARA_REPORTER		= 1;
	public const int CHARA_WAITRESS		= 2;
	public const int CHARA_ARCHITECT	= 3;
	public const int CHARA_CUSTOMER_START	= 4;

	//**
	//** 経路探索用
	//**

	public const int NODE_COST	= 0;
	/// <summary>
	/// NODE_COST above is 0. A path-search node is laid out as eight slots, 0 to 7, and NODE_END =
	/// 8 is its length. The FROM_X and FROM_Y slots sit in the same record as X and Y.
	/// </summary>
	public const int NODE_HCOST	= 1;
	public const int NODE_X		= 2;
	public const int NODE_Y		= 3;
	public const int NODE_FROM_X	= 4;
	public const int NODE_FROM_Y	= 5;
	public const int NODE_FIX		= 6;
	public const int NODE_QUEUE		= 7;
	public const int NODE_END		= 8;

	///////////////////////////////////////////
	//		チュートリアルの説明ポイント
	///////////////////////////////////////////

	/** エンディングの年 */
	public const int ENDING_YEAR = 16;

	/** 建物を建てた時点での集客数を寄与できるのに必要な日数 */
	public const int STAY_WEEK = 2;

	/**
	 *	評磨値の最大
	 */
	public const int EVA_MAX = 1000;

	/**
	 *	試合中評価値の最大
	 */
	public const int GAMEEVA_MAX	= 100;

	/// <summary>
	/// The object type numbers run 0 to 16 without gaps.
	/// </summary>
	public const int GOBJTYPE_PLAYER						= 0;
	public const int GOBJTYPE_MONSTER						= 1;
	public const int GOBJTYPE_PLAYER_USERMODE				= 2;
	public const int GOBJTYPE_MAPCHIP						= 3;
	public const int GOBJTYPE_MAPCHIP_IMG					= 4;
	public const int GOBJTYPE_MAPOBJECT						= 5;
	public const int GOBJTYPE_COM_SEB						= 6;
	public const int GOBJTYPE_COM2_IMG						= 7;
	public const int GOBJTYPE_BALL							= 8;
	public const int GOBJTYPE_TENANT_USE					= 9;
	public const int GOBJTYPE_WEAPON_SEB					= 10;
	public const int GOBJTYPE_WEAPON_ARROW					= 11;
	public const int GOBJTYPE_EFFECT_SEB					= 12;
	/** ふきだし */
	public const int GOBJTYPE_FUKIDASHI						= 13;
	/** ダンジョン選択画面 */
	public const int GOBJTYPE_DUNGEON_SELECT				= 14;
	/** 宝箱 */
	public const int GOBJTYPE_TRESURE						= 15;
	/** マップチップ色表現用 */
	public const int GOBJTYPE_MAPCHIP_COLOR					= 16;

	/// <summary>
	/// 0xffff is 65535, which has the low sixteen bits set.
	/// </summary>
	public const int GOBJTYPEBITS_ALL						= 0xffff;
	
	/// <summary>
	/// Each GOBJP index names one slot of a ten-entry record, 0 to 9, and GOBJP_END = 10 is the
	/// record length. New slots go before GOBJP_END and raise it by one.
	/// </summary>
	public const int GOBJP_TYPE		=  0;
	public const int GOBJP_ID		=  1;
	public const int GOBJP_DEPTH	=  2;
	public const int GOBJP_IMG		=  3;
	public const int GOBJP_SEB		=  4;
	public const int GOBJP_FRAME	=  5;
	public const int GOBJP_X		=  6;
	public const int GOBJP_Y		=  7;
	public const int GOBJP_DARK		=  8;
	public const int GOBJP_LAYER	=  9;
	public const int GOBJP_END		=  10;

	/** ZSORTパディング */
	public const int ZSORT_PADDING	= 120;

	//**
	//** Rubber　エラーID
	//**

	public const int ERRMSG_LICENSE_00 = 0;
	public const int ERRMSG_LICENSE_01 = 1;
	public const int ERRMSG_LICENSE_02 = 2;
	public const int ERRMSG_LICENSE_03 = 3;
	public const int ERRMSG_LICENSE_04 = 4;
	public const int ERRMSG_LICENSE_05 = 5;
	public const int ERRMSG_LICENSE_CH = 6;
	/// <summary>
	/// ERRMSG_LICENSE_CH and ERRMSG_LICENSE_ERROR take 6 and 7, after the numbered IDs 0 to 5.
	/// </summary>
	public const int ERRMSG_LICENSE_ERROR = 7;

	/// <summary>
	/// Only the boot, title and game forms have fields here. These reference fields carry no
	/// initializer, so each holds null until assigned.
	/// </summary>
	public form.BootForm frmBoot_;
	public form.TitleForm frmTitle_;
	public form.GameForm frmGame_;
	/// <summary>
	/// None of the ResourceManager fields has an initializer, so each is null until code assigns
	/// it.
	/// </summary>
	public ResourceManager resCom_;
	public ResourceManager resCom2_;
	public ResourceManager resHuman_;
	public ResourceManager resMapChip_;
	public ResourceManager resEvent_;
	public ResourceManager resWeapon_;
	public ResourceManager resMonster_;
	public ResourceManager resEffect_;
	public ResourceManager resAmazonBnr_;

	public int shopSeIndex;

	public ResourceManager resSound_;

	/// <summary>
	/// Two separate Property objects with no initializer, so both are null until assigned.
	/// </summary>
	public Property sysSave_;
	public Property save_;

	/// <summary>
	/// The two send states are 0 and 1 and are private to this class.
	/// </summary>
	const int SENDSTATE_WAIT = 0;
	const int SENDSTATE_CONNECTING = 1;

	/// <summary>
	/// sendState_ has no initializer, so it starts at 0, which is SENDSTATE_WAIT.
	/// </summary>
	int sendState_;

	public Vector popupScriptBuffer_;

	/// <summary>
	/// talks_ is static, so one array is shared by every AppData instance and outlives any single
	/// instance.
	/// </summary>
	public static string[] talks_;

	public int[] newsTypes_;
	public string[] newsTitles_;
	public string[] newsTexts_;

	public ResourceManager resChip_;
	public ResourceManager resChipSeason_;
	/// <summary>
	/// loadedChipResourceSeason_ is a plain int with no initializer, so it starts at 0.
	/// </summary>
	public int loadedChipResourceSeason_;

	public string[] manualTexts_;

	public const int FILL_MARGIN_W = 4;
	public const int FILL_MARGIN_H = 1;
	
	// オフラインの結果
	public int offSeason_;
	public int offYear_;
	public int offMonth_;
	public int offWeek_;
	public int offHour_;
	public int offSec_;
	public long offMoney_;
	public int offWeatherAlpha_;
	public int offScore1_;
	public int offScore2_;
	
	public int[] eventNum_;
	public Vector delayEvents_;
	public string[] eventMsgs_;

	/// <summary>
	/// These two Image and Graphics pairs are private and have no initializer, so they are null
	/// until assigned.
	/// </summary>
	kairo.unity.ui.Image imgOutline1_;
	kairo.unity.ui.Graphics graOutline1_;
	kairo.unity.ui.Image imgOutline2_;
	kairo.unity.ui.Graphics graOutline2_;

	/// <summary>
	/// currentSaveSlot_ is static and starts at -1. That value is below every slot constant above,
	/// the lowest of which is 0, so it can stand for no slot before one is picked.
	/// </summary>
	public static int currentSaveSlot_ = -1;

	public string platform_;

	public bool alphaRectPossible_;
	
	/// <summary>
	/// STEP_X is exactly half of SIZE_W, 30 of 60, while STEP_Y is 15 against a SIZE_H of 29.
	/// </summary>
	public const int STEP_X = 30;
	public const int STEP_Y = 15;
	public const int SIZE_W = 60;
	public const int SIZE_H = 29;

	public int gameObjectPoolIndex_;

	/// <summary>
	/// zsortObjectStart_ and zsortObjectLast_ are plain ints with no initializer, so both start at
	/// 0.
	/// </summary>
	public int zsortObjectStart_;
	public int zsortObjectLast_;

	public int settleX_;
	public int settleY_;

	/** 最大Z軸同値並列数 = print.js 56になっていますが同時に変更してください */
	public const int MAX_Z_PARALLEL = 10;
	
	//**
	//** ポップアップの表示時間
	//**
	public const int POPUP_BASETIME	= 80;
	
	/// <summary>
	/// camera, map_ and the Vector collections below have no initializer, so each is null until
	/// assigned. mapchip_ is a jagged array, so each inner row is a separate array that may be null
	/// or have its own length.
	/// </summary>
	public game.Camera camera;
	public game.Map map_;
	public game.Mapchip[][] mapchip_;
	public Vector humans_;
	public Vector monsters_;
	public Vector monsterAppearAreas_;
	public Vector missibleObjs_;
	public Vector itemObjs_;
	public Vector quests_;

	/// <summary>
	/// The data tables are plain arrays with no initializer and are null until assigned. An index
	/// into any of them must stay below its Length.
	/// </summary>
	public data.TenantData[]		tenantData_;
	public data.MapchipData[]		mapchipData_;
	public data.WeaponData[]		weaponData_;
	public data.JobData[]			jobData_;
	public data.CharacterData[]		characterData_;
	/** queryを使う可能性が高いので、区別してわかりやすくしておく */
	public data.MonsterData[]		monsterData_;
	public data.AsEventData[]		asEventData_;
	public data.ItemData[]			itemData_;
	public data.ArmourData[]		armourData_;
	public data.AccessoryData[]		accessoryData_;
	public data.RankUpTerm[]		rankUpTerm_;
	public data.PopularBonus[]		popularBonus_;
	public data.QuestData[]			questData_;
	public data.MagicPotRecipe[]	magicPotRecipe_;
	
	/// <summary>
	/// PARAM_MA1 is 10, and PARAM_MA2 below is 7.
	/// </summary>
	public const int PARAM_MA1 = 10;
	/* 第２のパラメータ */
	public const int PARAM_MA2 = 7;

	//**
	//**	リソースの数
	//**

	public static string[] resourceString = {
		"system",
		"resource",
	};

	/// <summary>
	/// resourceString above lists "system" and then "resource", matching RS_SYSTEM at 0 and
	/// RS_RESOURCE at 1. resourceString[RS_RESOURCE] is therefore "resource", and the array and the
	/// RS_ constants must change together.
	/// </summary>
	public int saveLine_;
}
}
