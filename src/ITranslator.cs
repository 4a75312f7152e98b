/*
 * source_msg, hasTranslation, canTranslation and canshowTips are read-only; the translation text,
 * both flags, from_lang and both heights can be set.
 */
using UnityEngine;

public interface ITranslator{
	bool isShowTranslation{ get; set;}
	bool isTranslating{ get; set;}
	string translation_msg{ get; set; }
	string source_msg{ get; }
	bool hasTranslation{ get; }
	float itemheight { get; set; }
	float itemtranslationheight { get; set; }
	string from_lang { get; set; }

	bool canTranslation { get; }
	bool canshowTips{ get; }

}
