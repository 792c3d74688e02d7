namespace PocketHome2 {
    /// <summary>
    ///   Třída prostředků pro vyhledávání lokalizovaných dat atd.
    /// </summary>
    // Tato třída byla vygenerována třídou StronglyTypedResourceBuilder
    // prostřednictvím nástroje, například ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, editujte soubor .ResX a spusťte ResGen
    // s příznakem /str, nebo znovu vytvořte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Retezce {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Retezce() {
        }
        
        /// <summary>
        ///   Vrací ukládanou instanci třídy ResourceManager použitou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PocketHome2.Retezce", typeof(Retezce).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy silného typu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Chyba 01“.
        /// </summary>
        internal static string msg01 {
            get {
                return ResourceManager.GetString("msg01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Bez chyby“.
        /// </summary>
        internal static string msg02 {
            get {
                return ResourceManager.GetString("msg02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kompenzace ON“.
        /// </summary>
        internal static string msg03 {
            get {
                return ResourceManager.GetString("msg03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kompenzace OFF“.
        /// </summary>
        internal static string msg04 {
            get {
                return ResourceManager.GetString("msg04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Teplota se změřila v době od {#0} do {#1}. Aktuální teplota vody je {#2}&amp;deg;C.&quot;.
        /// </summary>
        internal static string msg05a {
            get {
                return ResourceManager.GetString("msg05a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na vypočítanou strmost {#0} %\nje třeba předvolba nastavení : {#1}&amp;deg;C \n&quot; +
        ///&quot;na vstupu {#2}&amp;deg;C na výstupu {#3}&amp;deg;C.\n&quot;+
        ///&quot;Starý info &quot;+//+“.
        /// </summary>
        internal static string msg05b {
            get {
                return ResourceManager.GetString("msg05b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „ (trvalé přeprogramování)“.
        /// </summary>
        internal static string msg05c {
            get {
                return ResourceManager.GetString("msg05c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „ Minimální hodnota strmosti je 5. Byla zvolena nižší hodnota.“.
        /// </summary>
        internal static string msg06a {
            get {
                return ResourceManager.GetString("msg06a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „ Maximální hodnota strmosti je 70. Byla zvolena vyšší hodnota.“.
        /// </summary>
        internal static string msg06b {
            get {
                return ResourceManager.GetString("msg06b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Vypočítaná hodnota strmosti topné křivky {#0} % je menší než minimální hodnota {#1} %.“.
        /// </summary>
        internal static string msg07 {
            get {
                return ResourceManager.GetString("msg07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Nelze přepočítat hodnotu na palivo, není zvolena strmost křivky topení.“.
        /// </summary>
        internal static string msg08 {
            get {
                return ResourceManager.GetString("msg08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Pokus o rozdělení teploty v číselné soustavě o nevhodné bázi.“.
        /// </summary>
        internal static string msg09 {
            get {
                return ResourceManager.GetString("msg09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Zahájení programu pro odečty dat z regulátoru. ... “.
        /// </summary>
        internal static string msg10 {
            get {
                return ResourceManager.GetString("msg10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vyřazené plynové kotle musí být zapnuty trvale.\n&quot;+;
        /// </summary>
        internal static string msg100 {
            get {
                return ResourceManager.GetString("msg100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON maximálně vytížené plynové kotle mohou být vypnuty.\n&quot;+.
        /// </summary>
        internal static string msg101 {
            get {
                return ResourceManager.GetString("msg101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON maximálně vytížené plynové kotle mohou být trvale vypnuty.\n&quot;+.
        /// </summary>
        internal static string msg102 {
            get {
                return ResourceManager.GetString("msg102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené plynové kotle tvoří modulační řetezec.\n&quot;+.
        /// </summary>
        internal static string msg103 {
            get {
                return ResourceManager.GetString("msg103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené kotle musí být kontrolovaně zapnouty i s pomocí vyřazených kotlů.\n&quot;+.
        /// </summary>
        internal static string msg104 {
            get {
                return ResourceManager.GetString("msg104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené plynové kotle mohou být kontrolovaně vypnuty i s pomocí vyřazených kotlů.\n&quot;+.
        /// </summary>
        internal static string msg105 {
            get {
                return ResourceManager.GetString("msg105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené plynové kotle mohou být trvale vypnuty i s pomocí vyřazených kotlů.\n&quot;+.
        /// </summary>
        internal static string msg106 {
            get {
                return ResourceManager.GetString("msg106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazené kotle v režimu KOTEL OK jsou v rezervě. Při poptávce z vyšších požadavků budou zapnuty a budou zařazeny do soustavy v rámci maximálně {#0} plynových kotlů řízených regulátorem.&quot;.
        /// </summary>
        internal static string msg107 {
            get {
                return ResourceManager.GetString("msg107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Při poptávce z vyšších požadavků plynový kotel zdegradovaný nemůže být do soustavy chráničem zařazen.“.
        /// </summary>
        internal static string msg108 {
            get {
                return ResourceManager.GetString("msg108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené kotle mohou být kontrolovaně vypnuty i s pomocí vyřazených kotlů pokud ostatní kotle řízené regulátorem jsou zapnuty.\n&quot;+.
        /// </summary>
        internal static string msg109 {
            get {
                return ResourceManager.GetString("msg109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kotel vyřazen“.
        /// </summary>
        internal static string msg11 {
            get {
                return ResourceManager.GetString("msg11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazení kotlů jsou v rezervě. Při poptávce z vyšších požadavků budou s pomocí zapnuty vyřazených kotlů.&quot;.
        /// </summary>
        internal static string msg110 {
            get {
                return ResourceManager.GetString("msg110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené plynové kotle mohou uzavřít kotlové ventily vyřazených kotlů v režimu KOTEL OK.\n&quot;+.
        /// </summary>
        internal static string msg111 {
            get {
                return ResourceManager.GetString("msg111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené plynové kotle mohou pozastavit servisní programy vyřazených kotlů v režimu KOTEL OK.\n&quot;+.
        /// </summary>
        internal static string msg112 {
            get {
                return ResourceManager.GetString("msg112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené kotle mohou regulovat nebo pozastavovat servisní programy vyřazených kotlů v režimu KOTEL OK.\n&quot;+.
        /// </summary>
        internal static string msg113 {
            get {
                return ResourceManager.GetString("msg113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazené kotle v režimu TEPLOTA JE OK jsou v rezervě. Při poptávce z vyšších požadavků budou zapnuty a budou zařazeny do soustavy v rámci maximálně {#0} plynových kotlů řízených regulátorem.\n&quot;+.
        /// </summary>
        internal static string msg114 {
            get {
                return ResourceManager.GetString("msg114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Na požadavek ON vytížené kotle mohou regulovat nebo pozastavovat servisní programy vyřazených kotlů v režimu TEPLOTA je OK.\n“+.
        /// </summary>
        internal static string msg115 {
            get {
                return ResourceManager.GetString("msg115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené plynové kotle mohou uzavřít kotlové ventily vyřazených kotlů v režimu TEPLOTA JE OK.\n&quot;+.
        /// </summary>
        internal static string msg116 {
            get {
                return ResourceManager.GetString("msg116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazené kotle v režimu MODULACE jsou v rezervě. Při poptávce z vyšších požadavků budou zapnuty, modulovány a budou zařazeny do soustavy v rámci maximálně {#0} plynových kotlů řízených regulátorem.&quot;.
        /// </summary>
        internal static string msg117 {
            get {
                return ResourceManager.GetString("msg117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazené kotle v režimu MODULACE jsou v rezervě. Při poptávce z vyšších požadavků budou zapnuty a modulovány.&quot;.
        /// </summary>
        internal static string msg118 {
            get {
                return ResourceManager.GetString("msg118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazené kotle v režimu TEPLOTA JE OK jsou v rezervě. Při poptávce z vyšších požadavků budou zapnuty.&quot;.
        /// </summary>
        internal static string msg119 {
            get {
                return ResourceManager.GetString("msg119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „VYŘAZENÍ REGULÁTORU 2“.
        /// </summary>
        internal static string msg12 {
            get {
                return ResourceManager.GetString("msg12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazené kotle v režimu KOTEL OK jsou v rezervě. Při poptávce z vyšších požadavků budou zapnuty a budou zařazeny do soustavy.&quot;.
        /// </summary>
        internal static string msg120 {
            get {
                return ResourceManager.GetString("msg120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazené kotle v režimu MODULACE jsou v rezervě. Při poptávce z vyšších požadavků budou zapnuty a modulovány a budou zařazeny do soustavy.&quot;.
        /// </summary>
        internal static string msg121 {
            get {
                return ResourceManager.GetString("msg121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazené kotle v režimu TEPLOTA JE OK jsou v rezervě. Při poptávce z vyšších požadavků budou zapnuty a budou zařazeny do soustavy.&quot;.
        /// </summary>
        internal static string msg122 {
            get {
                return ResourceManager.GetString("msg122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vytížené plynové kotle mohou zvýšit celkový výkon plynových kotlů nouzovou modulací.\n&quot;+.
        /// </summary>
        internal static string msg123 {
            get {
                return ResourceManager.GetString("msg123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON umožněno nouzové vyřazení kotlů pro zátěž.\n&quot;+.
        /// </summary>
        internal static string msg124 {
            get {
                return ResourceManager.GetString("msg124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vyřazení kotlů pro zátěž nepovoleno.\n&quot;+.
        /// </summary>
        internal static string msg125 {
            get {
                return ResourceManager.GetString("msg125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vyřazení kotlů pro zátěž po dobu nezbytně nutnou lze opakovat.\n&quot;+.
        /// </summary>
        internal static string msg126 {
            get {
                return ResourceManager.GetString("msg126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Vyřazení kotlů pro zátěž nelze opakovat.\n&quot;+.
        /// </summary>
        internal static string msg127 {
            get {
                return ResourceManager.GetString("msg127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Kotly v režimu TEPLOŤA JE OK nejsou v rezervě.\n&quot;+.
        /// </summary>
        internal static string msg128 {
            get {
                return ResourceManager.GetString("msg128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „VYŘAZENÍ REGULÁTORU 3“.
        /// </summary>
        internal static string msg13 {
            get {
                return ResourceManager.GetString("msg13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot; vyjma kombinací řízení s regulátorem&quot;.
        /// </summary>
        internal static string msg14a {
            get {
                return ResourceManager.GetString("msg14a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „NUTNÁ KOTLOVÁ TEPLOTA“.
        /// </summary>
        internal static string msg14b {
            get {
                return ResourceManager.GetString("msg14b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „TRVALÉ VYŘAZENÍ JEDNOHO Z KOTLŮ“.
        /// </summary>
        internal static string msg14c {
            get {
                return ResourceManager.GetString("msg14c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Teplotu nelze rozdělit v číselné soustavě o bázi s rozsahem od 2 do 36.“.
        /// </summary>
        internal static string msg15 {
            get {
                return ResourceManager.GetString("msg15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Zpráva zaslaná na seriový port s regulátorem není úplná.“.
        /// </summary>
        internal static string msg16 {
            get {
                return ResourceManager.GetString("msg16", resourceCulture);
			}
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Po pozastavení (t&gt;20s) evidováná přítomnost regulátoru! &quot; + _.
        /// </summary>
        internal static string msg17 {
            get {
                return ResourceManager.GetString("msg17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není evidován segment pro program vykurovací program VT.“.
        /// </summary>
        internal static string msg18 {
            get {
                return ResourceManager.GetString("msg18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Prvek {#0} v segmentu programu {#1} je porušen(větší než 255).“.
        /// </summary>
        internal static string msg19 {
            get {
                return ResourceManager.GetString("msg19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Když dosavadní odměřená data do log souboru budou nahrazena nově zveřejněnými daty, pak část odměřených dat z regulátoru bude ztracena. Zvolte jiný název log souboru, nebo provedte zálohu dosavadních dat v souboru {#0}!&quot;.
        /// </summary>
        internal static string msg20 {
            get {
                return ResourceManager.GetString("msg20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Log soubor není otevřen. Evidují se data jen z aktuálního čtení z regulátoru ...“.
        /// </summary>
        internal static string msg21 {
            get {
                return ResourceManager.GetString("msg21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Evidence souboru v adresáři programu již není možná !”.
        /// </summary>
        internal static string msg22 {
            get {
                return ResourceManager.GetString("msg22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Není povoleno plánovat teplotu vody v radiátorech v době od {#0} do {#1}.&quot;.
        /// </summary>
        internal static string msg23 {
            get {
                return ResourceManager.GetString("msg23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není plánována topná voda v radiátorech v tomto období.&quot;.
        /// </summary>
        internal static string msg24 {
            get {
                return ResourceManager.GetString("msg24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není zvolen soubor g01, g02, g03, g04 nebo g05.&quot;.
        /// </summary>
        internal static string msg25 {
            get {
                return ResourceManager.GetString("msg25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Dekodovaná hodnota není typu reálné číslo.“.
        /// </summary>
        internal static string msg26 {
            get {
                return ResourceManager.GetString("msg26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Dekodovaná hodnota není typu celé číslo.“.
        /// </summary>
        internal static string msg27 {
            get {
                return ResourceManager.GetString("msg27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Je porovnávána hodnota typu reálné číslo s hodnotou typu celé číslo.“.
        /// </summary>
        internal static string msg28 {
            get {
                return ResourceManager.GetString("msg28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Např. 08-99 nemůže být do evidence vykurovacího programu regulátoru.“.
        /// </summary>
        internal static string msg29 {
            get {
                return ResourceManager.GetString("msg29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Teplota vody v radiátorech {#0} v bloku zóny se nepoužije.&quot;.
        /// </summary>
        internal static string msg30 {
            get {
                return ResourceManager.GetString("msg30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Konec načítání dat. Načítání dat z regulátoru bylo u {#0}% zprávy táže zrušeno.&quot;.
        /// </summary>
        internal static string msg31 {
            get {
                return ResourceManager.GetString("msg31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není dosud k dispozici informace o poslední poloze vozidla.“.
        /// </summary>
        internal static string msg32 {
            get {
                return ResourceManager.GetString("msg32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V Home zónách plánována OFF teplota vzduchu.“.
        /// </summary>
        internal static string msg33 {
            get {
                return ResourceManager.GetString("msg33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V Home zónách nastavena OFF teplota vzduchu.“.
        /// </summary>
        internal static string msg34 {
            get {
                return ResourceManager.GetString("msg34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kotel vyřazen z režimu TEPLOŤA JE OK ON!&quot;.
        /// </summary>
        internal static string msg35 {
            get {
                return ResourceManager.GetString("msg35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Kotel vyřazen z režimu &quot; + _ + &quot;uzamknut.\n&quot;+.
        /// </summary>
        internal static string msg36 {
            get {
                return ResourceManager.GetString("msg36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kotel vyřazen z režimu KOTEL OK.“.
        /// </summary>
        internal static string msg37 {
            get {
                return ResourceManager.GetString("msg37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kotel vyřazen z režimu MODULACE.“.
        /// </summary>
        internal static string msg38 {
            get {
                return ResourceManager.GetString("msg38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Kotel vyřazen z režimu&quot; + _ + &quot;(zřejmě z důvodu příliš vysoké teploty kotlové, nebo přítomnosti ochrany) &quot; + r + &quot;.\n&quot;+&quot;Pokud alespoň jeden z etážových kotlů není vyřazen, kondenzační kotel může zatím pokrýt požadavek ON.&quot;.
        /// </summary>
        internal static string msg39 {
            get {
                return ResourceManager.GetString("msg39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není možno požadovat jednotnou stálou teplotu na vstupu ze zdrojů s rozdílnými nejnižšími nastavitelnými limity teploty.”.
        /// </summary>
        internal static string msg40 {
            get {
                return ResourceManager.GetString("msg40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není plánována teplota vody v radiátorech.&quot;.
        /// </summary>
        internal static string msg41 {
            get {
                return ResourceManager.GetString("msg41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V Home-zóně není předvoleb.”.
        /// </summary>
        internal static string msg42 {
            get {
                return ResourceManager.GetString("msg42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V Home-zóně není teplota TeploVODY/VZtahOFF.”.
        /// </summary>
        internal static string msg43 {
            get {
                return ResourceManager.GetString("msg43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V režimu „STRMOST TV ŘÍZENA TOTO” není teplota TOTO.”.
        /// </summary>
        internal static string msg44 {
            get {
                return ResourceManager.GetString("msg44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není teplota venku.”.
        /// </summary>
        internal static string msg45 {
            get {
                return ResourceManager.GetString("msg45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Je porušen formát teploty.&quot;.
        /// </summary>
        internal static string msg46 {
            get {
                return ResourceManager.GetString("msg46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V Home-zóně nejsou data TeploVODY/VZtahOFF.”.
        /// </summary>
        internal static string msg47 {
            get {
                return ResourceManager.GetString("msg47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V režimu „STRMOST TV ŘÍZENA TOTO” nejsou data teploty TOTO.”.
        /// </summary>
        internal static string msg48 {
            get {
                return ResourceManager.GetString("msg48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Odpověděla stanice č. {#0}.&quot;.
        /// </summary>
        internal static string msg49 {
            get {
                return ResourceManager.GetString("msg49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Režim KOTEL OK nelze z vyřazení kompenzovat. (není menu kotlu k dispozici).&quot;.
        /// </summary>
        internal static string msg50 {
            get {
                return ResourceManager.GetString("msg50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Datum nemá formát pracovní posloupnosti v podmínce programu.“.
        /// </summary>
        internal static string msg51 {
            get {
                return ResourceManager.GetString("msg51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Je porušena podmínka programu vykurovacího programu VT datum.&quot;.
        /// </summary>
        internal static string msg52 {
            get {
                return ResourceManager.GetString("msg52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Den v týdnu nemá formát pracovní posloupnosti v podmínce programu.“.
        /// </summary>
        internal static string msg53 {
            get {
                return ResourceManager.GetString("msg53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Je porušena podmínka programu vykurovacího programu VT den.&quot;.
        /// </summary>
        internal static string msg54 {
            get {
                return ResourceManager.GetString("msg54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V režimu úplného vyřazení systému není podmínka vykurovacího programu teplota.”.
        /// </summary>
        internal static string msg55 {
            get {
                return ResourceManager.GetString("msg55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není teplota venku.&quot;.
        /// </summary>
        internal static string msg56 {
            get {
                return ResourceManager.GetString("msg56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V režimu neřízené TV je podmínka vykurovacího programu teplota TBlok: &quot; + _.
        /// </summary>
        internal static string msg57 {
            get {
                return ResourceManager.GetString("msg57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Relace s {#0} byla navázána.“.
        /// </summary>
        internal static string msg58 {
            get {
                return ResourceManager.GetString("msg58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Regulátor vyřazen! Nebude reagovat na pokyny ze vzdálenosti.\n&quot; + s1 + k + s3.
        /// </summary>
        internal static string msg59 {
            get {
                return ResourceManager.GetString("msg59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Datum nemá formát pracovní posloupnosti den v týdnu, nemá formát D ani M nebo Y&quot;.
        /// </summary>
        internal static string msg5a {
            get {
                return ResourceManager.GetString("msg5a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Režim vytížení kotlů není typu celé číslo.“.
        /// </summary>
        internal static string msg60 {
            get {
                return ResourceManager.GetString("msg60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není údaje o požadavku ON ve sběrně dat získaných analýzou textu v Programu.&quot;.
        /// </summary>
        internal static string msg61 {
            get {
                return ResourceManager.GetString("msg61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Datum k vypuštění topné vody nemá formát pracovní posloupnosti.“.
        /// </summary>
        internal static string msg62 {
            get {
                return ResourceManager.GetString("msg62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není nositel údaje Prázdnin da nebo Prázdnin db.“.
        /// </summary>
        internal static string msg63 {
            get {
                return ResourceManager.GetString("msg63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není umožněno plánovat teplotu topné vody v době prázdnin když je KOTEL VÝKON PROGRAMEM — ON!&quot;.
        /// </summary>
        internal static string msg64 {
            get {
                return ResourceManager.GetString("msg64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není plánována teplote topné vody v období prázdnin.&quot;.
        /// </summary>
        internal static string msg65 {
            get {
                return ResourceManager.GetString("msg65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V zadání je uvedena teplota svedená do stavu &quot;PROGRAM - OFF&quot;, kdežto v zadání aktuální teploty je uvedeno PROGRAM - ON&quot;.
        /// </summary>
        internal static string msg66 {
            get {
                return ResourceManager.GetString("msg66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V zadání je teplota svedena do stavu &quot;INFO&quot;, kdežto v zadání aktuální teploty je uvedeno PROGRAM - OFF&quot;.
        /// </summary>
        internal static string msg67 {
            get {
                return ResourceManager.GetString("msg67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V zadání je teplota svedená do stavu &quot;INFO&quot;, kdežto v zadání aktuální teploty je uvedeno PROGRAM - ON&quot;.
        /// </summary>
        internal static string msg68 {
            get {
                return ResourceManager.GetString("msg68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není vybráno s&quot; nebo &quot;t&quot;.&quot;.
        /// </summary>
        internal static string msg69 {
            get {
                return ResourceManager.GetString("msg69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Režim TV řízena JEDNOTNOU TEPLOTOU.”.
        /// </summary>
        internal static string msg70 {
            get {
                return ResourceManager.GetString("msg70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Režim TV řízena TOTO.“.
        /// </summary>
        internal static string msg71 {
            get {
                return ResourceManager.GetString("msg71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „JINÝ REŽIM ŘÍZENÍ.&quot;.
        /// </summary>
        internal static string msg72 {
            get {
                return ResourceManager.GetString("msg72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Kotel je v režimu KOTEL OK.\n&quot; + s1 + r1 + k.
        /// </summary>
        internal static string msg73 {
            get {
                return ResourceManager.GetString("msg73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kotel je v režimu TEPLOTA JE OK.&quot;.
        /// </summary>
        internal static string msg74 {
            get {
                return ResourceManager.GetString("msg74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kotel je v režimu KOMBINOVANÁ SOUSTAVA.&quot;.
        /// </summary>
        internal static string msg75 {
            get {
                return ResourceManager.GetString("msg75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kotel je v režimu MODULACE.&quot;.
        /// </summary>
        internal static string msg76 {
            get {
                return ResourceManager.GetString("msg76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Pravděpodobně módul MEP05K s adresou &quot; + s + &quot; je poškozen!\n&quot;+.
        /// </summary>
        internal static string msg77 {
            get {
                return ResourceManager.GetString("msg77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Chybí MEP s adresou {#0} (není odpověď na dotaz&quot;.
        /// </summary>
        internal static string msg78 {
            get {
                return ResourceManager.GetString("msg78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Chybný MEP s adresou {#0}&quot;.
        /// </summary>
        internal static string msg79 {
            get {
                return ResourceManager.GetString("msg79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Teplota vody v radiátorech není v plánu zadána z důvodu uzamčení regulace: &quot; + prikaz.&quot;.
        /// </summary>
        internal static string msg80 {
            get {
                return ResourceManager.GetString("msg80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „V zadání délky podmínky vykurovacího programu Pn&gt;15.“.
        /// </summary>
        internal static string msg81 {
            get {
                return ResourceManager.GetString("msg81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;DN24 {#0} je porušen v blocích pro evidenci programu.&quot;.
        /// </summary>
        internal static string msg82 {
            get {
                return ResourceManager.GetString("msg82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Požaduje externí zdroj obslužnou dobu datalogu. Požadavek nepovolen !”.
        /// </summary>
        internal static string msg83 {
            get {
                return ResourceManager.GetString("msg83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Perioda recyklace není typu reálné číslo.&quot;.
        /// </summary>
        internal static string msg84 {
            get {
                return ResourceManager.GetString("msg84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Perioda nepřekročila dobu cyklu TStep=&quot; + Prg.TStep.&quot;.
        /// </summary>
        internal static string msg85 {
            get {
                return ResourceManager.GetString("msg85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Není zvolen režim datalogu.&quot;.
        /// </summary>
        internal static string msg86 {
            get {
                return ResourceManager.GetString("msg86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Tepelné čerpadlo nepřipojeno nebo je v chybovém stavu ".&quot;.
        /// </summary>
        internal static string msg87 {
            get {
                return ResourceManager.GetString("msg87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kompenzace kotlu je ON..&quot;.
        /// </summary>
        internal static string msg88 {
            get {
                return ResourceManager.GetString("msg88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Kotel je ve funkci v režimu etážového topení s pomocným kotlem \n&quot;+&quot;Kompenzace kotlu je &quot; + _ + &quot;.&quot;.
        /// </summary>
        internal static string msg89 {
            get {
                return ResourceManager.GetString("msg89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Rozdílové snížení teploty na 1 naHdiOFF=&quot; + naHdiOFF + &quot;K. Realizováno pouze v regulátoru.&quot;.
        /// </summary>
        internal static string msg90 {
            get {
                return ResourceManager.GetString("msg90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Snížení teploty na 2 poStepOFF=&quot; + poStepOFF.
        /// </summary>
        internal static string msg91 {
            get {
                return ResourceManager.GetString("msg91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Požadována nejnovější data z ROONu.”.
        /// </summary>
        internal static string msg92 {
            get {
                return ResourceManager.GetString("msg92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Požadována nejnovější data z ROONu.&quot;.
        /// </summary>
        internal static string msg93 {
            get {
                return ResourceManager.GetString("msg93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Regulátor prošle DEMO režimem. Vyzkoušeny byly jen dostupné typy regulačních dílů zdrojů v však v možných kombinacích.&quot;.
        /// </summary>
        internal static string msg94 {
            get {
                return ResourceManager.GetString("msg94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Podle definice a počtu žádaných kotlů by mělo být ON &quot; + NN + &quot;, ale aktuální je NP.&quot;.
        /// </summary>
        internal static string msg95 {
            get {
                return ResourceManager.GetString("msg95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Kondenzační kotel pokrývá poptávku TV.&quot;.
        /// </summary>
        internal static string msg96 {
            get {
                return ResourceManager.GetString("msg96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „Speciální režim s možností, kdy je nezbytné, aby pracoval jen plynový kotel, avšak s vyřazením soustavy etážovými plynovými kotli jen z důvodu poruchy etážového kotle, nebo z důvodu ochrany či ze servisního procesu.&quot;.
        /// </summary>
        internal static string msg97 {
            get {
                return ResourceManager.GetString("msg97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vyřazené plynové kotle \n&quot;+&quot;mohou být zapnuty a modulovány.&quot;.
        /// </summary>
        internal static string msg98 {
            get {
                return ResourceManager.GetString("msg98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například &quot;Na požadavek ON vyřazené plynové kotle\n&quot;+&quot;mohou být zapnuty do celkového výkonu {#0} kW.&quot;.
        /// </summary>
        internal static string msg99 {
            get {
                return ResourceManager.GetString("msg99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „A&quot;.
        /// </summary>
        internal static string msgA {
            get {
                return ResourceManager.GetString("msgA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „ANO&quot;.
        /// </summary>
        internal static string msgANO {
            get {
                return ResourceManager.GetString("msgANO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „N&quot;.
        /// </summary>
        internal static string msgN {
            get {
                return ResourceManager.GetString("msgN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovanou lokalizovanou řetězcovou hodnotu, například „NE&quot;.
        /// </summary>
        internal static string msgNE {
            get {
                return ResourceManager.GetString("msgNE", resourceCulture);
            }
        }
    }
}
