/*
 * Declares, as one part of a partial MonoBehaviour, the data this component holds and nothing
 * else. Each of 22 categories gets one string array and one float in each of three tiers: Leicht,
 * Normal and Schwer. The class also holds a private int and 22 GameObject references. No methods
 * appear here, so the reading and writing of these fields happens in other parts of the class or
 * in other scripts.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WoerterMngrScript : MonoBehaviour {

	// Wörteralle

	// leicht
	public string[] berufeLeicht;
	/// <summary>
	/// The arrays are public fields on a MonoBehaviour, so Unity serializes them and their contents
	/// are set in the Inspector or the scene rather than in code. Each tier lists the same 22
	/// categories in the same order. A category that is added or removed has to be changed in all
	/// three array blocks and in all three float blocks to keep them parallel.
	/// </summary>
	public string[] comicsLeicht;
	public string[] computerLeicht;
	public string[] dstaedteLeicht;
	public string[] filmLeicht;
	public string[] fussballLeicht;
	public string[] geschichteLeicht;
	public string[] koerperLeicht;
	public string[] laenderLeicht;
	public string[] markenLeicht;
	public string[] modeLeicht;
	public string[] musikerLeicht;
	public string[] nahrungLeicht;
	public string[] namenLeicht;
	public string[] naturwLeicht;
	public string[] pflanzenLeicht;
	public string[] promisLeicht;
	public string[] religionLeicht;
	public string[] sportLeicht;
	public string[] staedteLeicht;
	public string[] suessigkeitenLeicht;
	public string[] tiereLeicht;
	// normal
	public string[] berufeNormal;
	/// <summary>
	/// Same 22 categories as the Leicht block, in the same order, with the Normal suffix.
	/// </summary>
	public string[] comicsNormal;
	public string[] computerNormal;
	public string[] dstaedteNormal;
	public string[] filmNormal;
	public string[] fussballNormal;
	public string[] geschichteNormal;
	public string[] koerperNormal;
	public string[] laenderNormal;
	public string[] markenNormal;
	public string[] modeNormal;
	public string[] musikerNormal;
	public string[] nahrungNormal;
	public string[] namenNormal;
	public string[] naturwNormal;
	public string[] pflanzenNormal;
	public string[] promisNormal;
	public string[] religionNormal;
	public string[] sportNormal;
	public string[] staedteNormal;
	public string[] suessigkeitenNormal;
	public string[] tiereNormal;
	// schwer
	public string[] berufeSchwer;
	/// <summary>
	/// Same 22 categories again, with the Schwer suffix, which closes the set of 66 arrays.
	/// </summary>
	public string[] comicsSchwer;
	public string[] computerSchwer;
	public string[] dstaedteSchwer;
	public string[] filmSchwer;
	public string[] fussballSchwer;
	public string[] geschichteSchwer;
	public string[] koerperSchwer;
	public string[] laenderSchwer;
	public string[] markenSchwer;
	public string[] modeSchwer;
	public string[] musikerSchwer;
	public string[] nahrungSchwer;
	public string[] namenSchwer;
	public string[] naturwSchwer;
	public string[] pflanzenSchwer;
	public string[] promisSchwer;
	public string[] religionSchwer;
	public string[] sportSchwer;
	public string[] staedteSchwer;
	public string[] suessigkeitenSchwer;
	public string[] tiereSchwer;


	// Prozente geschafft

	// leicht
	public float geschafftProzentberufeLeicht;
	/// <summary>
	/// Each float is named after one array with geschafftProzent in front, so
	/// geschafftProzentberufeLeicht pairs with berufeLeicht. There is no initializer, so each float
	/// starts at 0 until the Inspector or other code sets it. Renaming any of these serialized
	/// fields makes Unity drop the value stored in the scene, unless the old name is mapped with
	/// FormerlySerializedAs.
	/// </summary>
	public float geschafftProzentcomicsLeicht;
	public float geschafftProzentcomputerLeicht;
	public float geschafftProzentdstaedteLeicht;
	public float geschafftProzentfilmLeicht;
	public float geschafftProzentfussballLeicht;
	public float geschafftProzentgeschichteLeicht;
	public float geschafftProzentkoerperLeicht;
	public float geschafftProzentlaenderLeicht;
	public float geschafftProzentmarkenLeicht;
	public float geschafftProzentmodeLeicht;
	public float geschafftProzentmusikerLeicht;
	public float geschafftProzentnahrungLeicht;
	public float geschafftProzentnamenLeicht;
	public float geschafftProzentnaturwLeicht;
	public float geschafftProzentpflanzenLeicht;
	public float geschafftProzentpromisLeicht;
	public float geschafftProzentreligionLeicht;
	public float geschafftProzentsportLeicht;
	public float geschafftProzentstaedteLeicht;
	public float geschafftProzentsuessigkeitenLeicht;
	public float geschafftProzenttiereLeicht;
	// normal
	public float geschafftProzentberufeNormal;
	/// <summary>
	/// The Normal floats pair with the Normal arrays, category by category.
	/// </summary>
	public float geschafftProzentcomicsNormal;
	public float geschafftProzentcomputerNormal;
	public float geschafftProzentdstaedteNormal;
	public float geschafftProzentfilmNormal;
	public float geschafftProzentfussballNormal;
	public float geschafftProzentgeschichteNormal;
	public float geschafftProzentkoerperNormal;
	public float geschafftProzentlaenderNormal;
	public float geschafftProzentmarkenNormal;
	public float geschafftProzentmodeNormal;
	public float geschafftProzentmusikerNormal;
	public float geschafftProzentnahrungNormal;
	public float geschafftProzentnamenNormal;
	public float geschafftProzentnaturwNormal;
	public float geschafftProzentpflanzenNormal;
	public float geschafftProzentpromisNormal;
	public float geschafftProzentreligionNormal;
	public float geschafftProzentsportNormal;
	public float geschafftProzentstaedteNormal;
	public float geschafftProzentsuessigkeitenNormal;
	public float geschafftProzenttiereNormal;
	// schwer
	public float geschafftProzentberufeSchwer;
	/// <summary>
	/// The Schwer floats pair with the Schwer arrays, category by category.
	/// </summary>
	public float geschafftProzentcomicsSchwer;
	public float geschafftProzentcomputerSchwer;
	public float geschafftProzentdstaedteSchwer;
	public float geschafftProzentfilmSchwer;
	public float geschafftProzentfussballSchwer;
	public float geschafftProzentgeschichteSchwer;
	public float geschafftProzentkoerperSchwer;
	public float geschafftProzentlaenderSchwer;
	public float geschafftProzentmarkenSchwer;
	public float geschafftProzentmodeSchwer;
	public float geschafftProzentmusikerSchwer;
	public float geschafftProzentnahrungSchwer;
	public float geschafftProzentnamenSchwer;
	public float geschafftProzentnaturwSchwer;
	public float geschafftProzentpflanzenSchwer;
	public float geschafftProzentpromisSchwer;
	public float geschafftProzentreligionSchwer;
	public float geschafftProzentsportSchwer;
	public float geschafftProzentstaedteSchwer;
	public float geschafftProzentsuessigkeitenSchwer;
	public float geschafftProzenttiereSchwer;

	// Erfolge

	private int randIndex;

	/// <summary>
	/// randIndex above is private and has no SerializeField, so Unity does not show it in the
	/// Inspector or save it. These 22 GameObject fields match the number of categories, but nothing
	/// here ties a given Erfolg field to a category. Any reference left unassigned in the Inspector
	/// is null.
	/// </summary>
	public GameObject Erfolg1;
	public GameObject Erfolg2;
	public GameObject Erfolg3;
	public GameObject Erfolg4;
	public GameObject Erfolg5;
	public GameObject Erfolg6;
	public GameObject Erfolg7;
	public GameObject Erfolg8;
	public GameObject Erfolg9;
	public GameObject Erfolg10;
	public GameObject Erfolg11;
	public GameObject Erfolg12;
	public GameObject Erfolg13;
	public GameObject Erfolg14;
	public GameObject Erfolg15;
	public GameObject Erfolg16;
	public GameObject Erfolg17;
	public GameObject Erfolg18;
	public GameObject Erfolg19;
	public GameObject Erfolg20;
	public GameObject Erfolg21;
	/// <summary>
	/// Last of the 22 GameObject references.
	/// </summary>
	public GameObject Erfolg22;
	
}
