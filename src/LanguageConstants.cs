/// <summary>
/// Language codes numbered 0 to 12, with en as zero and default.
/// </summary>
public enum LanguageConstants
{
    en = 0,
    fr = 1,
    de = 2,
    it = 3,
    es = 4,
    pt = 5,
    ru = 6,
    ko = 7,
    ja = 8,
    zh_cn = 9,
    zh_tw = 10,
    ar = 11,
    fa = 12, 
}
