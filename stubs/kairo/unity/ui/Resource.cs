// Stand-in for the maker's framework (kairo.unity.ui resources and sound): loads the blank placeholder resources; a sound device where nothing sounds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace kairo.unity.ui
{
	//=============================================================================
	// クラス - ResourceManager (img / seb / sound の置き換え: 空のもの)
	//=============================================================================
	public class ResourceManager
	{
		public Image[] img = new Image[0];
		public Seb[] seb = new Seb[0];
		public SoundBase[] sound = new SoundBase[0];

		public ResourceManager()
		{
		}

		public ResourceManager(object a, object b, object c, object d, object e, object f, object g)
		{
		}

		// メソッド - 読み込み: 1行に1項目 "img N W H" / "seb N F" / "sound N" (空行と#の行は飛ばす)
		public void Load(byte[] data, int mode)
		{
			if (data == null) throw new IOException("resource not found");
			List<Image> im = new List<Image>(img);
			List<Seb> sb = new List<Seb>(seb);
			List<SoundBase> sd = new List<SoundBase>(sound);
			foreach (string line in Encoding.UTF8.GetString(data).Split('\n'))
			{
				string[] w = line.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (w.Length < 2 || w[0].StartsWith("#")) continue;
				int n = int.Parse(w[1]);
				for (int i = 0; i < n; i++)
				{
					if (w[0] == "img") im.Add(new Image(int.Parse(w[2]), int.Parse(w[3])));
					else if (w[0] == "seb") sb.Add(new Seb(int.Parse(w[2])));
					else if (w[0] == "sound") sd.Add(new SoundBase());
				}
			}
			img = im.ToArray();
			seb = sb.ToArray();
			sound = sd.ToArray();
		}

		// メソッド - data/<name> から読み込む
		public void Load(string fileName, int mode)
		{
			Load(File.ReadAllBytes(AppContext.BaseDirectory + "data/" + fileName), mode);
		}

		// メソッド - 解放 (空なので何もしない)
		public void Dispose()
		{
		}
	}

	//=============================================================================
	// クラス - SoundBase (状態 0 = 停止, 1 = 再生中, 3 = 終了; 10フレームで終わる。ループは続く)
	//=============================================================================
	public class SoundBase
	{
		internal int type_;
		private int loop_;
		private long start_ = -1;

		public void SetLoop(int loop) { loop_ = loop; }
		public void SetSoundType(int type) { type_ = type; }

		public int GetState()
		{
			if (start_ < 0) return 0;
			return (loop_ != 0 || IApplication.frames_ - start_ < 10) ? 1 : 3;
		}

		internal void Start() { start_ = IApplication.frames_; }
		internal void Stop() { start_ = -1; }
	}

	//=============================================================================
	// クラス - SoundPlayer (チャンネル 0 = BGM, 1 = SE の音量とミュート)
	//=============================================================================
	public class SoundPlayer
	{
		private static SoundPlayer instance_;
		public int[] volume_ = { 255, 255 };
		public bool[] mute_ = new bool[2];
		// 今のBGM
		private SoundBase bgm_;

		public static SoundPlayer GetInstance()
		{
			if (instance_ == null) instance_ = new SoundPlayer();
			return instance_;
		}

		public void SetVolume(int channel, int volume) { volume_[channel] = volume; }
		public void SetMute(int channel, bool mute) { mute_[channel] = mute; }
		public void ReflectVolumeAndMute() { }

		// メソッド - 再生 (BGMは前のBGMを止める)
		public void Play(SoundBase sound)
		{
			if (sound == null) return;
			if (sound.type_ == 0)
			{
				if (bgm_ != null && bgm_ != sound) bgm_.Stop();
				bgm_ = sound;
			}
			sound.Start();
		}
	}
}
