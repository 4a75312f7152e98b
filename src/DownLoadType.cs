/// <summary>
/// Download content kinds numbered 1 to 7; zero is not defined.
/// </summary>
public enum DownLoadType
{
	IMAGE=1,
	BINARY=2,
	TXT=3,
	BUNDLE=4,
	AUDIO=5,
	FONT=6,
	GZIP=7,
}
