using System.IO;

namespace data {

/// <summary>セーブする状態を持つデータ（AppData のゲームセーブが表ごとに書き・読む）</summary>
public interface IDataState {
	void SaveState(BinaryWriter w);
	void LoadState(BinaryReader r);
}
}
