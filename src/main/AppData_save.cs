using System;
using System.IO;
using java.lang;
using java.io;
using java.util;
using kairo.common.cfg;
using kairo.unity.io;
using kairo.unity.ui;
using kairo.unity.util;
using data;
using game;

namespace main
{
    public partial class AppData
    {
        /** 新しい街の所持金 */
        public const long NEWGAME_MONEY = 10000;
        /** データ表の初期状態（新しい街で戻す） */
        byte[] initTables_;
        object initTablesOf_;

        //=========================================================================
        // システムセーブ
        //=========================================================================
        public void InitSystemSaveData()
        {
            sysSave_ = new Property(SYSSAVEI_END, SYSSAVEL_END, SYSSAVES_END, SYSSAVEB_END);
            sysSave_.ints[SYSSAVEI_VER] = APPLI_VERSION;
            // 同梱のリソースがあるのでダウンロード済み
            sysSave_.ints[SYSSAVEI_FLAG] = BitUtil.On(0, 1);
            sysSave_.ints[SYSSAVEI_DLCNT] = strDatFileName_.Length;
            sysSave_.ints[SYSSAVEI_BGM_LEVEL] = 3;
            sysSave_.ints[SYSSAVEI_SE_LEVEL] = 3;
            foreach (int i in new int[] { SYSSAVEI_SAVE1_DATE, SYSSAVEI_SAVE2_DATE, SYSSAVEI_AUTO1_DATE, SYSSAVEI_AUTO2_DATE }) sysSave_.ints[i] = -1;
            foreach (int i in new int[] { SYSSAVES_SAVE1_MONEY, SYSSAVES_SAVE2_MONEY, SYSSAVES_AUTO1_MONEY, SYSSAVES_AUTO2_MONEY }) sysSave_.strs[i] = "0";
            sysSave_.lngs[SYSSAVEL_MONEY_HIGHSCORE] = 5000;
        }

        // メソッド - システムセーブ読み込み（無ければ false）
        public bool LoadSystem()
        {
            try
            {
                byte[] b = RecordStore.ReadRecord(RS_SYSTEM, RSSYS_SYSSAVE);
                if (b == null || b.Length == 0) return false;
                sysSave_ = Property.FromBytes(b);
                return sysSave_.ints.Length >= SYSSAVEI_END;
            }
            catch (Exception e)
            {
                if (Config.PRINT) Log.Info(e);
                return false;
            }
        }

        public void SaveSystem()
        {
            WriteRecord(RSSYS_SYSSAVE, sysSave_.ToBytes());
        }

        static void WriteRecord(int record, byte[] data)
        {
            RecordStore rs = RecordStore.OpenRecordStore(RS_SYSTEM);
            try { rs.WriteRecord(record, data); }
            finally { rs.CloseRecordStore(); }
        }

        //=========================================================================
        // ゲームセーブ
        //=========================================================================
        // メソッド - 新しい街
        public void NewGame(int slot, string townName)
        {
            CharacterData player = characterData_[0];
            string name = player.GetName();
            int gender = player.gender_;
            ResetTables();
            player.SetName(name);
            player.gender_ = gender;

            currentSaveSlot_ = slot;
            save_ = new Property(SAVEI_END, SAVEL_END, SAVES_END, SAVEB_END);
            save_.ints[SAVEI_SAVEVER] = APPLI_VERSION;
            save_.ints[SAVEI_SAVEDATA_VERSION] = APPLI_VERSION;
            save_.ints[SAVEI_GAME_SPEED] = 0;
            save_.lngs[SAVEL_MONEY] = NEWGAME_MONEY;
            save_.strs[SAVES_NAME] = townName;
            eventNum_ = new int[eventData_.Length];
            StartGame();
            player.ChangeState(1);  // 最初の冒険者は主人公
            player.new_ = false;
        }

        public void SaveGame() { SaveGame(false); }

        // メソッド - 中断データ（オートセーブ）
        public void SaveAuto() { SaveGame(true); }

        void SaveGame(bool auto)
        {
            saveLine_ = 1;
            save_.bins[SAVEB_DELAY_EVENTS] = Pack(w => { WriteInts(w, eventNum_); });
            saveLine_ = 2;
            object[][] tables = Tables();
            for (int i = 0; i < tables.Length; i++)
            {
                object[] t = tables[i];
                save_.bins[TABLE_BLOCKS[i]] = Pack(w => { foreach (IDataState d in t) d.SaveState(w); });
            }
            saveLine_ = 3;
            UserData ud = UserData.GetInstance();
            save_.bins[SAVEB_USERDATA] = Pack(w => {
                WriteInts(w, UserInts(ud));
                WriteInts(w, ud.mpotParam_);
                w.Write(ud.ranking_point);
                // 実行中のクエスト（quests_ の添字、無ければ -1）・参加メンバー・月ごとの収支
                w.Write(quests_.IndexOf(ud.selectQuest_));
                w.Write(ud.questActWeekNum_);
                w.Write(ud.joinQuestList_.Size());
                for (int i = 0; i < ud.joinQuestList_.Size(); i++) w.Write(((JInteger)ud.joinQuestList_.ElementAt(i)).IntValue());
                foreach (int[][] m in ud.records_) foreach (int[] rec in m) WriteInts(w, rec);
            });
            saveLine_ = 4;
            save_.bins[SAVEB_TENANT] = Pack(w => {
                int n = ud.tenantList_ == null ? 0 : ud.tenantList_.Size();
                w.Write(n);
                for (int i = 0; i < n; i++)
                {
                    Tenant t = (Tenant)ud.tenantList_.ElementAt(i);
                    WriteInts(w, new int[] { t.data_.id_, t.baseAddress_[0], t.baseAddress_[1], t.inversion_, t.firstMyHome_, t.myHomeCharaDataId_ });
                }
            });
            save_.bins[SAVEB_MAP] = Pack(w => {
                w.Write(UserData.townAddressIndex);
                foreach (Mapchip[] row in mapchip_) foreach (Mapchip c in row) w.Write(c.road_);
            });
            saveLine_ = 5;
            int slot = currentSaveSlot_;
            WriteRecord((auto ? RSSYS_AUTO1 : RSSYS_SAVE1) + slot, save_.ToBytes());
            saveLine_ = 6;
            // タイトルのスロット一覧に出す名前・日付・所持金
            long money = save_.lngs[SAVEL_MONEY];
            sysSave_.ints[(auto ? SYSSAVEI_AUTO1_DATE : SYSSAVEI_SAVE1_DATE) + slot] = save_.ints[SAVEI_YEAR] * 10000 + save_.ints[SAVEI_MONTH] * 100 + save_.ints[SAVEI_WEEK];
            sysSave_.strs[(auto ? SYSSAVES_AUTO1_NAME : SYSSAVES_SAVE1_NAME) + slot] = save_.strs[SAVES_NAME];
            sysSave_.strs[(auto ? SYSSAVES_AUTO1_MONEY : SYSSAVES_SAVE1_MONEY) + slot] = "" + money;
            sysSave_.ints[SYSSAVEI_CURRENT_SAVE] = slot;
            // ハイスコア
            if (ud.ranking_point > sysSave_.lngs[SYSSAVEL_HIGHSCORE])
            {
                sysSave_.lngs[SYSSAVEL_HIGHSCORE] = ud.ranking_point;
                sysSave_.strs[SYSSAVES_HIGHSCORE_NAME] = save_.strs[SAVES_NAME];
            }
            if (money > sysSave_.lngs[SYSSAVEL_MONEY_HIGHSCORE])
            {
                sysSave_.lngs[SYSSAVEL_MONEY_HIGHSCORE] = money;
                sysSave_.strs[SYSSAVES_MONEY_HIGHSCORE_NAME] = save_.strs[SAVES_NAME];
            }
            SaveSystem();
            saveLine_ = 0;
        }

        // メソッド - ロード（auto: 中断データ）
        public void LoadGame(int slot, bool auto)
        {
            byte[] b = RecordStore.ReadRecord(RS_SYSTEM, (auto ? RSSYS_AUTO1 : RSSYS_SAVE1) + slot);
            Property save = Property.FromBytes(b);
            ResetTables();
            save_ = save;
            currentSaveSlot_ = slot;
            object[][] tables = Tables();
            for (int i = 0; i < tables.Length; i++)
            {
                object[] t = tables[i];
                Unpack(TABLE_BLOCKS[i], r => { foreach (IDataState d in t) d.LoadState(r); });
            }
            eventNum_ = new int[eventData_.Length];
            Unpack(SAVEB_DELAY_EVENTS, r => { ReadInts(r, eventNum_); });
            StartGame();
            UserData ud = UserData.GetInstance();
            Unpack(SAVEB_USERDATA, r => {
                int[] v = ReadInts(r, UserInts(ud));
                ud.townPoint_ = v[0]; ud.townPopularPoint_ = v[1]; ud.townPopularPointStock_ = v[2]; ud.townPopularMaxRecord_ = v[3];
                ud.monsterRank_ = v[4]; ud.medalNum_ = v[5]; ud.nowRank_ = v[6]; ud.eventActFlg_ = v[7]; ud.questNum_ = v[8];
                ud.questRank_ = v[9]; ud.asEventNum_ = v[10]; ud.asEventNumSeason_ = v[11]; ud.monthCnt_ = v[12];
                ud.questPoint_ = v[13]; ud.downNum_ = v[14]; ud.itemDiscoverNum_ = v[15];
                ReadInts(r, ud.mpotParam_);
                ud.ranking_point = r.ReadInt64();
                int q = r.ReadInt32();
                ud.selectQuest_ = q < 0 ? null : (Quest)quests_.ElementAt(q);
                ud.questActWeekNum_ = r.ReadInt32();
                for (int i = r.ReadInt32(); i > 0; i--) ud.joinQuestList_.AddElement(new JInteger(r.ReadInt32()));
                foreach (int[][] m in ud.records_) foreach (int[] rec in m) ReadInts(r, rec);
            });
            Unpack(SAVEB_TENANT, r => {
                int n = r.ReadInt32();
                for (int i = 0; i < n; i++)
                {
                    int[] v = ReadInts(r, new int[6]);
                    Tenant t = TenantData.Build(new int[] { v[1], v[2] }, v[0], v[3], true, true);
                    t.firstMyHome_ = v[4];
                    t.myHomeCharaDataId_ = v[5];
                }
            });
            Unpack(SAVEB_MAP, r => {
                UserData.townAddressIndex = r.ReadInt32();
                foreach (Mapchip[] row in mapchip_) foreach (Mapchip c in row) c.road_ = r.ReadBoolean();
            });
            sysSave_.ints[SYSSAVEI_CURRENT_SAVE] = slot;
        }

        // 街を始めるときの共通の初期化（UserData・マップ・ポップアップ）
        void StartGame()
        {
            UserData ud = UserData.GetInstance();
            ud.Setting();
            ud.tenantList_ = new Vector();
            ud.CreateMap();
            popupMessages_ = new Vector();
            popupScriptBuffer_ = new Vector();
            delayEvents_ = new Vector();
        }

        static int[] UserInts(UserData ud)
        {
            return new int[] { ud.townPoint_, ud.townPopularPoint_, ud.townPopularPointStock_, ud.townPopularMaxRecord_,
                ud.monsterRank_, ud.medalNum_, ud.nowRank_, ud.eventActFlg_, ud.questNum_,
                ud.questRank_, ud.asEventNum_, ud.asEventNumSeason_, ud.monthCnt_,
                ud.questPoint_, ud.downNum_, ud.itemDiscoverNum_ };
        }

        /** セーブするデータ表のブロック（Tables() と同じ順） */
        static readonly int[] TABLE_BLOCKS = { SAVEB_ACCESSORY, SAVEB_ARMOUR, SAVEB_ASEVENT, SAVEB_ITEM, SAVEB_JOB, SAVEB_MPOTRECIPE, SAVEB_TENANTDATA, SAVEB_WEAPON, SAVEB_CHARADATA };

        object[][] Tables()
        {
            return new object[][] { accessoryData_, armourData_, asEventData_, itemData_, jobData_, magicPotRecipe_, tenantData_, weaponData_, characterData_ };
        }

        // データ表を初期状態に戻す（初回に初期状態を覚えておく）
        void ResetTables()
        {
            if (initTablesOf_ != characterData_)
            {
                initTablesOf_ = characterData_;
                initTables_ = Pack(w => { foreach (object[] t in Tables()) foreach (IDataState d in t) d.SaveState(w); });
            }
            using (BinaryReader r = new BinaryReader(new MemoryStream(initTables_)))
            {
                foreach (object[] t in Tables()) foreach (IDataState d in t) d.LoadState(r);
            }
        }

        static byte[] Pack(Action<BinaryWriter> f)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            f(w);
            w.Flush();
            return ms.ToArray();
        }

        void Unpack(int block, Action<BinaryReader> f)
        {
            byte[] b = save_.bins[block];
            if (b == null || b.Length == 0) return;
            using (BinaryReader r = new BinaryReader(new MemoryStream(b))) f(r);
        }

        static void WriteInts(BinaryWriter w, int[] a)
        {
            w.Write(a.Length);
            foreach (int v in a) w.Write(v);
        }

        static int[] ReadInts(BinaryReader r, int[] a)
        {
            int n = r.ReadInt32();
            for (int i = 0; i < n; i++)
            {
                int v = r.ReadInt32();
                if (i < a.Length) a[i] = v;
            }
            return a;
        }

        //=========================================================================
        // お金（recordId は UserData.RECORD_NAME の種類）
        //=========================================================================
        public void AddMoney(long value, int recordId)
        {
            save_.lngs[SAVEL_MONEY] += value;
            Record(recordId, 0, value);
        }

        public void SubMoney(long value, int recordId)
        {
            save_.lngs[SAVEL_MONEY] -= value;
            Record(recordId, 1, value);
        }

        void Record(int recordId, int io, long value)
        {
            int[][][] rec = UserData.GetInstance().records_;
            if (recordId >= 0 && recordId < rec[0].Length) rec[save_.ints[SAVEI_MONTH] % rec.Length][recordId][io] += (int)value;
        }

        public bool ChPayMoney(long value)
        {
            return save_.lngs[SAVEL_MONEY] >= value;
        }

        //=========================================================================
        // ハイスコア
        //=========================================================================
        public long GetHighScore() { return sysSave_.lngs[SYSSAVEL_HIGHSCORE]; }
        public long GetNetHighScore() { return sysSave_.lngs[SYSSAVEL_NET_HIGHSCORE]; }
        public long GetMoneyHighScore() { return sysSave_.lngs[SYSSAVEL_MONEY_HIGHSCORE]; }
        public long GetMoneyNetHighScore() { return sysSave_.lngs[SYSSAVEL_MONEY_NET_HIGHSCORE]; }

        //=========================================================================
        // 通信
        //=========================================================================
        public byte[] CgiRegist(string id, string score)
        {
            return Http.Connect(Config.URL_REGIST + "?id=" + Uri.EscapeDataString(id) + "&score=" + Uri.EscapeDataString(score), null, false);
        }

        public byte[] CgiGetScore(string ids)
        {
            return Http.Connect(Config.URL_SCORE + "?ids=" + Uri.EscapeDataString(ids), null, false);
        }

        // メソッド - ファイルをダウンロードしてレコードごとに分ける（4バイトの長さ＋中身の並び）
        public byte[][] PhpDlFile(string dir, string fileName)
        {
            byte[] b = Http.Connect(Config.URL_DL + "?file=" + Uri.EscapeDataString(fileName), null, false);
            DataInputStream ds = new DataInputStream(new ByteArrayInputStream(b));
            System.Collections.Generic.List<byte[]> ret = new System.Collections.Generic.List<byte[]>();
            for (int p = 0; p < b.Length; p += 4 + ret[ret.Count - 1].Length)
            {
                byte[] d = new byte[ds.ReadInt()];
                ds.Read(d);
                ret.Add(d);
            }
            return ret.ToArray();
        }

        public string GetHttpErrorText()
        {
            return "通信に失敗しました。\n電波の良い所でもう一度お試しください。";
        }

        // メソッド - 今のスロットのセーブデータを文章（エラーログ）付きで送る（showDialog: 結果をダイアログで出す）
        public void SendSaveData(string text, bool showDialog)
        {
            Dialog dialog;
            try
            {
                byte[] data = RecordStore.ReadRecord(RS_SYSTEM, RSSYS_SAVE1 + System.Math.Max(currentSaveSlot_, 0)) ?? new byte[0];
                Http.Connect(Config.URL_SEND + "?text=" + Uri.EscapeDataString(text), data, false);
                dialog = new Dialog(0, "送信完了");
                dialog.SetText("セーブデータを送信しました");
            }
            catch (Exception e)
            {
                if (Config.PRINT) Log.Info(e);
                dialog = new Dialog(0, "ｴﾗｰ");
                dialog.SetText(GetHttpErrorText());
            }
            if (showDialog) dialog.Show();
        }

        // メソッド - リソースの再ダウンロード（次の起動処理で読み込まれる。失敗したら元のリソースに戻す）
        public void ResourceReDownload()
        {
            RecordStore rs = RecordStore.OpenRecordStore(RS_RESOURCE);
            byte[][] old = new byte[rs.GetNumRecords()][];
            for (int i = 0; i < old.Length; i++) old[i] = rs.ReadRecord(i);
            rs.CloseRecordStore();
            int flag = sysSave_.ints[SYSSAVEI_FLAG], cnt = sysSave_.ints[SYSSAVEI_DLCNT];
            sysSave_.ints[SYSSAVEI_DLCNT] = 0;
            sysSave_.ints[SYSSAVEI_FLAG] = BitUtil.Off(flag, 1);
            SaveSystem();
            try
            {
                frmBoot_.Download();
            }
            catch (Exception e)
            {
                if (Config.PRINT) Log.Info(e);
                rs = RecordStore.OpenRecordStore(RS_RESOURCE);
                while (rs.GetNumRecords() > 0) rs.RemoveLastRecord();
                foreach (byte[] b in old) rs.AddRecord(b);
                rs.CloseRecordStore();
                sysSave_.ints[SYSSAVEI_FLAG] = flag;
                sysSave_.ints[SYSSAVEI_DLCNT] = cnt;
                SaveSystem();
                Dialog dialog = new Dialog(0, "ｴﾗｰ");
                dialog.SetText(GetHttpErrorText());
                dialog.Show();
            }
        }
    }
}
