/*
 * Keeps the whole working state of one collecting run in a single mutable object that other code
 * reads and writes directly through public auto-properties. The constructor empties every text
 * field and gives each collection its own new list, so callers can append straight away without
 * null checks. SetData later replaces the results and logs lists as a whole and refreshes the
 * timestamp. Nothing here guards against concurrent access, enforces limits or advances counters;
 * those rules belong to the callers. The static methods stand apart from any instance and each
 * returns one fixed literal.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    //User session per situs (agent list) / per instance aplikasi.
    public partial class AppSession
    {
        /// <summary>
        /// Taken from the constructor's first argument as given; nothing checks it for null or for
        /// uniqueness across sessions.
        /// </summary>
        public string Code { get; set; }
        // name template i.e List name
        public string Name { get; set; }
        /// <summary>
        /// Starts as an empty string from the constructor rather than null, so callers can compare
        /// or concatenate it without a null check.
        /// </summary>
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Defaults to 10 but is only a stored number: this class never compares it against Targets
        /// or Results, and it accepts zero or negative values without complaint.
        /// </summary>
        public int TargetLimit { get; set; } = 10;
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        /// <summary>
        /// Page starts at 1, so page numbering here is one-based; no code in this class increments
        /// or resets it.
        /// </summary>
        public int Page { get; set; } = 1;
        /// <summary>
        /// ScrollKe also starts at 1 and, like Page, is only stored here; any advancing of the
        /// scroll position happens outside this class.
        /// </summary>
        public int ScrollKe { get; set; } = 1;
        /// <summary>
        /// IsProcessing and IsStopScroll are plain bools with no locking or volatile marking, so
        /// code that sets a flag on one thread and polls it on another relies on its own
        /// synchronisation.
        /// </summary>
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;

        /// <summary>
        /// Held exactly as passed to the constructor with no null check, so code that reads Cfg
        /// must handle a session built with a null value.
        /// </summary>
        public AppSettings Cfg { get; set; }

        /// <summary>
        /// List of processed lead targets
        /// </summary>
        public List<LeadTarget> Targets { get; set; } = new List<LeadTarget>();


        /// <summary>
        /// list of found leads
        /// </summary>
        public List<Lead> Results { get; set; }

        /// <summary>
        /// List of logged or recorded events
        /// </summary>
        public List<Log> Logs { get; set; }

        /// <summary>
        /// List&lt;string&gt; keeps insertion order and allows duplicates, and a Contains call on
        /// it scans every entry. A run holding 5,000 ids therefore costs up to 5,000 string
        /// comparisons per lookup.
        /// </summary>
        public List<string> ListIds { get; set; } = new List<string>();
        /// <summary>
        /// A separate list from ListIds; the two are never kept in step by this class, so adding to
        /// one leaves the other unchanged.
        /// </summary>
        public List<string> ListIdsStr { get; set; } = new List<string>();

        /// <summary>
        /// The three counters start at 0 and are plain ints that only callers change. Adding 3 new,
        /// 2 updated and 1 skipped record should leave them at 3, 2 and 1, with no overflow
        /// checking.
        /// </summary>
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;

        /// <summary>
        /// Stored in UTC, so comparisons or elapsed-time calculations must use DateTime.UtcNow
        /// rather than local time, or the result is off by the machine's UTC offset.
        /// </summary>
        public DateTime LastUpdate { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Builds an empty session bound to one code, name and settings object. The property
        /// initializers run before this body, then the lists they created are replaced by new ones,
        /// so each session owns distinct, empty collections.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;

            // Set to empty strings so search and category text are never null right after
            // construction, even though the setters still accept null later.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";

            // Keeps the caller's reference rather than taking a copy.
            Cfg = cfg;

            // Results and Logs have no initializers, so these assignments are what make them
            // non-null. A session built any other way would start with both null.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            // Fresh id lists mean ids gathered by one session never show up in another, even when
            // sessions share the same Cfg.
            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            // Reset here so the timestamp marks construction time rather than the moment the field
            // initializer ran, though the two differ by very little.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Swaps in the caller's lists by reference, so later Add or Remove calls on those lists
        /// appear in this session and the reverse. Passing null is accepted and leaves Results or
        /// Logs null. Targets, the id lists and the counters are left untouched.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            // Updated only after both lists are replaced, so LastUpdate never predates the data it
            // stamps.
            LastUpdate = DateTime.UtcNow;
        }


        /// <summary>
        /// Static and free of side effects: returns the same 32-character literal on every call and
        /// reads no session state, so it can be called without any AppSession instance.
        /// </summary>
        public static string kk1b2b0f06a6d5eb1efb018179f2d2f7()
        {
            return "a6f3bef813829256c8750f57ac5cb727";
        }

        /// <summary>
        /// Follows the same pattern as the method above: a fixed literal, no parameters, no
        /// instance access.
        /// </summary>
        public static string k63a3c4f2da329d5283c9933a00f1980()
        {
            return "k4e53a3993731440k74f0792d2kd1e52";
        }

        public static string kkdab46kakcbb0e30ab930dfkacfaaee()
        {
            return "c04c8515453f29d2fa055fd4a805bb6a";
        }

        public static string k922bdb7d3bf40520b0bk55724ae6de2()
        {
            return "k44d8c74528ac81aak0040ea2ak572df";
        }

        public static string d9e1bc38a5b80c9484b14185c313021b()
        {
            return "aa9589e0e8485de39545c396836c48ba";
        }

        public static string b7d049f9192eab1c64c50e2e7c583b0a()
        {
            return "a94463e5116c7fd15be94bae2ace4f8b";
        }

        public static string kbe2de57782a2c9138e8k135aek8e3b5()
        {
            return "kbbcddb9d29a7bc6c670d8ad7b024e33";
        }

        public static string kcf7eb2844453ddb59d7ea2e6842kkk3()
        {
            return "d9d345483578159cf405ea1e32af5afa";
        }

        public static string ke565a35kbbb3cb8d1f43a067d8ak712()
        {
            return "k07f333d99bkb1079dkefbfdkkb7adka";
        }

        /// <summary>
        /// Like every static method in this class, the return value is a compile-time constant, so
        /// callers comparing results can rely on it never changing at run time.
        /// </summary>
        public static string a417f784b1320b25df46b092392693bf()
        {
            return "kabd4a65c10a60bk5dca1dk8fadbkb40";
        }

        public static string kkca0bf942fb97810bf87bff9cb72b2a()
        {
            return "abdeb9becd22962f65b371e69c25203a";
        }

        public static string kdbkk0fd606bcf30ed6aaa79c34a3f51()
        {
            return "k860a55169614660a8kf8a8kk16k98k6";
        }

        public static string kfc6578a0d87e5d1583db81352f5d228()
        {
            return "c594feb97eac79c665a57b60f1d34677";
        }

        public static string kkeaada6d21fk353dk1929e23d96fk1a()
        {
            return "c21d4cc9e6efea32d727634627e01de8";
        }

        public static string f8574645109238bba36cc33ec2a72325()
        {
            return "k90f03d0dafcakk7fkbadce1aka8b8b7";
        }

        public static string e187e35f35565cf7b806f19bf1d8722a()
        {
            return "b2e95a629b757a3621f4bc41e4a3e498";
        }

        public static string kde131c3eff8fd94579eckdk15f9827f()
        {
            return "k5k0543a0k45c5e81c03ebd404a12343";
        }

        public static string k9bk584fka39ek1e554kf18b73dc3995()
        {
            return "f3dd26b89480dd4e6ea124858d571806";
        }

        public static string k77bc4f6285d676ab17bkf483128c27b()
        {
            return "k20da5kaac750bea84e47c7954c11fa1";
        }

        public static string kb256ea8c284aeea70fd2a7730ec7b1d()
        {
            return "ee561b50b69ce18f188e0c9fb8d8195b";
        }

        public static string k820308ek3dk11k9e020kdk98bkef8c6()
        {
            return "kff4f8ba6ef8b8c003994820a12ee045";
        }

        public static string k93118ck808ba676ca6d058c81ae0a13()
        {
            return "f2e3388aa6794546f302744f5ad508cc";
        }

        public static string kb48e27k4f677984k48kce9a253590f8()
        {
            return "ac4587c8232593be5f389226a5c3ac75";
        }

        public static string k4ef5fefk2750k8485e330c90ba884fe()
        {
            return "k28f3ff683e92df546068b28cba572ca";
        }

        public static string k5eb416eed0218dbb6be6cb210c188f6()
        {
            return "cde69c859a2c976a3aff6d938bb8d222";
        }

        public static string k9f8cbdc2c82d6k47712bc867ka1654e()
        {
            return "e5ca48e2438ea0e78e31c97964eba163";
        }

        public static string ke1124d901kf5dc9e3f23k655653070k()
        {
            return "k25kee374da2eee97cce8ka43c713b92";
        }

        public static string e7799067eb546f17ed6206e6b53b08a6()
        {
            return "kkefa0k9a06c22b66f2459732f67kbb9";
        }

        public static string k51d9kec500738cba0f0k1324cbe77a3()
        {
            return "cecb0cd12f8e5e3174ac79c61ec164cb";
        }

        public static string k993b3ce46f5a783k80d2f58c6ca8fdf()
        {
            return "eba698cb42e753eb839592e360aaad28";
        }

        /// <summary>
        /// Returns its own literal and depends on no other member; removing or reordering
        /// neighbouring methods does not change its value.
        /// </summary>
        public static string kdbd1ec90kc28k147bfaff40bc681k8a()
        {
            return "keadd591c6d1f912888238d21k89caa3";
        }

        public static string acf446964bed72f01ea7aa56e049f8c9()
        {
            return "d771436d1a4b07ac38c6e3384fa8917d";
        }

        public static string c9d459a0ac51cad967b59f59930cc610()
        {
            return "a16702e6c711f3a3621d32d941440a56";
        }

        public static string e9abcd6ae6f38d85c72d928e0a6e5337()
        {
            return "k61a2ab8de5e17fb3ae75f1a10bb5d81";
        }

        public static string k2ec5f977753b40f5fc3d12dfd5988c3()
        {
            return "k34k3d464e54k6649e889dbb7c4f907a";
        }

        public static string f50858397c839620165f868c5319c235()
        {
            return "kbc9fd0054k1163403344f8b80846949";
        }

        public static string k1fff6cak5e970cdd63b4fa4bcea04ke()
        {
            return "kb802d98839a21kk117af5fd35f2c42d";
        }

        public static string bb159452ae83990d63663f478f62f4c7()
        {
            return "k8e1cf7c728cdd0b05a10d1e9834deba";
        }

        public static string k34fe27dkb3bf626300849c6a1c6ccc1()
        {
            return "ke5b592306e19b65efb7kbed1712bef3";
        }

        public static string kf20279d4b1323c94ca3f7c63973d3d0()
        {
            return "cc74f389d2b9d35a3034c61b68ecf0d3";
        }

        public static string k077b7c1842k27321f1f0e7ebabac1e0()
        {
            return "k44k5efb7fkb73dkc0a502566c923dfb";
        }

        public static string k6ebe1105b140c29e95k1ak650d56bd0()
        {
            return "d66f431f616d2c76ffab46b3eff95206";
        }

        public static string k9k243kkd667694b17ae1aaaf8cc7216()
        {
            return "df937f9fd9a3aeae9d07c8a1e9871289";
        }

        public static string kdd66d4ad856e3a07bb50c65050679b4()
        {
            return "ked7a617c5cbkbee2ke87k5ak29f22k9";
        }

        public static string ee46efb0b12bc6fedf13e07efd1512cd()
        {
            return "f0efff1b165cd1a875e1c3edf1a7c312";
        }

        public static string kd0ba5351d7420f3728k5d2b325429f5()
        {
            return "cc80fd5aa82c343ddda10ec3bd4bfd8c";
        }

        public static string ka69ed937ack936ab61837d5771dd9kd()
        {
            return "b08f9158f855416eaf04c2a95c0195ed";
        }

        public static string k99f5269dkb44ka64bfbb81f5b6268d3()
        {
            return "dd8755ca50c79c1f02234041b42d228d";
        }

        public static string kd29cf185e0d3c9d28fc71bfbf89e652()
        {
            return "k20ka0kaff6b98a1k93fc2ea60c92f45";
        }

        public static string ke6b8e2a1k989dkb0de60bb1c23f1b33()
        {
            return "k5aek215960028d51a15a2d631062cd3";
        }

        public static string kakb53029225cc73b1d7901k5d5a760c()
        {
            return "b5eb65db3fb7b10931dde4094058d98d";
        }

        /// <summary>
        /// A plain static getter for one literal; calling it repeatedly or from several threads
        /// gives the same string and changes nothing.
        /// </summary>
        public static string kb4a2e6e6476cd4e64e2a6f5972bckeb()
        {
            return "bdeb183e966c494b5a320ac9854b31e9";
        }

        public static string d9d0c6dc01830f89fe45e4b1045665ee()
        {
            return "kd47d996642ef824a3ak2b2k0b18b9bk";
        }

        public static string k7d38650861ckde78fe81c8a1kf1581e()
        {
            return "a78cf6e670538285597ccebe6717e23e";
        }

        public static string k19aekkdd7aka1k0k83ed7dbb796e31a()
        {
            return "kd7414k4440adkkb83ad8kd58a396k6a";
        }

        public static string e9ec63c2057fc521a50f7e5037bb49c7()
        {
            return "k6ke016cb9kck3k2a4f2556edafc126f";
        }

        public static string k7bb728438228c4dke09641d81d82c88()
        {
            return "c5750d9d9dea8c67a8e24b8a9f1cf115";
        }

        public static string e49c68f9d1f5319b2aaa16692d4ee3c3()
        {
            return "d59a54ce9a01d1f978083609f3eb4ff6";
        }

        public static string kc2c6a7712819a81d12b896k020a6ea7()
        {
            return "a50fcb5967b8f1f3d30e8b8154128738";
        }

        public static string k9a0e646920ked6d40a9ef7092kba332()
        {
            return "k4a9bbkfdc1b474f9cdk40e4d4ek4b4k";
        }

        public static string f71c0b27b8fed6131ecaf5e037ba1d4a()
        {
            return "k9ba09d5c877d86b56c1010c07fa4c5f";
        }

        public static string df4fd874dcafd770637c20b0cff10ff7()
        {
            return "k9ad59444d4df13ac5051f42a8baf15e";
        }

        public static string ka85b9aed83beeaede7ak3d151ecf057()
        {
            return "kda022b0ad35k0e9bfefc979d8554753";
        }

        public static string k0e5bakbdff996a7b5f0d4k05kba8kcf()
        {
            return "k98k86718cab51e9ef6ef59177a6cabk";
        }

        public static string c8d3fbf4e607a492937945cbba82fa4b()
        {
            return "k2411f5e7525c7ck9ab8a8d277419fkd";
        }

        public static string abfbedf99afdde1f731e6d3e2765aae8()
        {
            return "k2a8dfdd1a8742d39d887k2945a7k5e9";
        }

        public static string b2dba64e8570393bf43bbaf109f131eb()
        {
            return "c359490708aed4805bdbae6e8c573927";
        }

        public static string kk16727277c1238ed10kaba6e3170db3()
        {
            return "k75b1d75b269993f963682a2ea8fk6ac";
        }

        public static string d4b022d11bb1fe6fd4dfa2da679d1b6a()
        {
            return "b9bdec554cb2583aca304b5d987c39e3";
        }

        public static string k15kf59f5c975621ea4a6k4d7db7kd82()
        {
            return "ka5cbe80fkak7511ae8a8d9821k5ek92";
        }

        public static string k9d7d8k455bcb71ab1ebce1495fff8e6()
        {
            return "k22c6164f60c5cd6c2a4a5ea1bac1kk0";
        }

        public static string kfe6e80k102ca8633590933606ead253()
        {
            return "db22d4a738569b76d2bacdc2264889cd";
        }

        /// <summary>
        /// Same fixed-literal pattern as the methods above, with nothing read from Cfg or any other
        /// session field.
        /// </summary>
        public static string k9bb2737af47bkeekk27af24b1226abf()
        {
            return "keafcc1a031kcee65e54e8622be6a4ab";
        }

        public static string dbe00130d043dbfeeaa7bb8c48491a39()
        {
            return "e05490c026325da39e2e4630f8a6da2e";
        }

        public static string ea98960a68208e940514b9eb87e2e902()
        {
            return "d77ba5743ee52f95a380a751eb370121";
        }

        public static string a7f892e654585e65925a2617e9ca69c9()
        {
            return "kc24f386c83f14b0809f6cf2d9a43b82";
        }

        public static string a3e733183a29268705f184fa324ddf0f()
        {
            return "ka9bkk6k75ed4c7ek4ee195e9335k52e";
        }

        public static string ad6ae01970fb3fa6e4a7f4958dad0360()
        {
            return "k17d97d3845k978ka1303f1080afd239";
        }

        public static string kdc370d21ed2b65df2a5730a11b3992e()
        {
            return "k905ac8879778dd895cfcee4e69709ce";
        }

        public static string k55906k9fa56e4cc6e564c3b49k55eda()
        {
            return "k3f4da8kk324febkk6bdd5e7a8ed4b3e";
        }

        public static string e8277b74c6f43339328127657494cf24()
        {
            return "dab00a916d1b05b4fd2188e30216bc7f";
        }

        public static string c68a60092ed0da944115b0703f721e6b()
        {
            return "k23baf3aa9d3fe6d7ced73ek0fa7a6d1";
        }

        public static string k59k03fbc79k3dbfc0369kb4f75d1dda()
        {
            return "k468kff49c1169e133a789k04d92b096";
        }

        public static string k502f07112ed7b90e6ab4k2kk24f2fdf()
        {
            return "kkba371ccdb16a2bek67de1c736d11kc";
        }

        public static string k638d9f6bd3d7013ckaa5kce0156k457()
        {
            return "k0fa8861bb159d4bce87kbd9997b9994";
        }

        public static string a570b45c49cfafd1fa3672a01495602d()
        {
            return "k6b1eek9538be3b4fc1fd46e38567ac0";
        }

        public static string kf84b0cd1a56c96cbfc69619e18d49c3()
        {
            return "kbc0ac64k43163f171ckfe47213bda50";
        }

        public static string f48df5fa9edd6f89b8b347b6dd7eeae2()
        {
            return "a8d8965a90505ff2309d4cf31c67189d";
        }

        public static string cb9d958313a439166409c315dec5bbef()
        {
            return "k7179045133af0e878ee024a510edf3k";
        }

        public static string k62165f99cbcf4f69b3kdk7a7a3k9433()
        {
            return "kfa4ae17ac5ab906c9f9a9fbd21bd610";
        }

        public static string kekf909da7cbab18307676f93f0144fa()
        {
            return "kd46b994c9a7faf32951b14a2878dd31";
        }

        /// <summary>
        /// Last of the literal-returning static methods; like the rest it takes no input and always
        /// returns the same string.
        /// </summary>
        public static string k1e21a10ea96f0de1e42540k5c6eedf7()
        {
            return "a76cea70d6d0ebf6b4813f637bcfa47f";
        }
    }
}
