namespace BelriVel.eFiscali.Messages {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // mediante uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un nome di membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelriVel.eFiscali.Messages.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   chiamate di ricerca risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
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
        
        internal static string _1 {
            get {
                return ResourceManager.GetString("1", resourceCulture);
            }
        }
        
        internal static string _1201 {
            get {
                return ResourceManager.GetString("1201", resourceCulture);
            }
        }
        
        internal static string _1202 {
            get {
                return ResourceManager.GetString("1202", resourceCulture);
            }
        }
        
        internal static string _1203 {
            get {
                return ResourceManager.GetString("1203", resourceCulture);
            }
        }
        
        internal static string _1204 {
            get {
                return ResourceManager.GetString("1204", resourceCulture);
            }
        }
        
        internal static string _1205 {
            get {
                return ResourceManager.GetString("1205", resourceCulture);
            }
        }
        
        internal static string _1206 {
            get {
                return ResourceManager.GetString("1206", resourceCulture);
            }
        }
        
        internal static string _1207 {
            get {
                return ResourceManager.GetString("1207", resourceCulture);
            }
        }
        
        internal static string _1208 {
            get {
                return ResourceManager.GetString("1208", resourceCulture);
            }
        }
        
        internal static string _1209 {
            get {
                return ResourceManager.GetString("1209", resourceCulture);
            }
        }
        
        internal static string _1210 {
            get {
                return ResourceManager.GetString("1210", resourceCulture);
            }
        }
        
        internal static string _1211 {
            get {
                return ResourceManager.GetString("1211", resourceCulture);
            }
        }
        
        internal static string _1212 {
            get {
                return ResourceManager.GetString("1212", resourceCulture);
            }
        }
        
        internal static string _1213 {
            get {
                return ResourceManager.GetString("1213", resourceCulture);
            }
        }
        
        internal static string _1214 {
            get {
                return ResourceManager.GetString("1214", resourceCulture);
            }
        }
        
        internal static string _1215 {
            get {
                return ResourceManager.GetString("1215", resourceCulture);
            }
        }
        
        internal static string _1216 {
            get {
                return ResourceManager.GetString("1216", resourceCulture);
            }
        }
        
        internal static string _1217 {
            get {
                return ResourceManager.GetString("1217", resourceCulture);
            }
        }
        
        internal static string _1218 {
            get {
                return ResourceManager.GetString("1218", resourceCulture);
            }
        }
        
        internal static string _1219 {
            get {
                return ResourceManager.GetString("1219", resourceCulture);
            }
        }
        
        internal static string _1220 {
            get {
                return ResourceManager.GetString("1220", resourceCulture);
            }
        }
        
        internal static string _1251 {
            get {
                return ResourceManager.GetString("1251", resourceCulture);
            }
        }
        
        internal static string _1252 {
            get {
                return ResourceManager.GetString("1252", resourceCulture);
            }
        }
        
        internal static string _2001 {
            get {
                return ResourceManager.GetString("2001", resourceCulture);
            }
        }
        
        internal static string _2002 {
            get {
                return ResourceManager.GetString("2002", resourceCulture);
            }
        }
        
        internal static string _2003 {
            get {
                return ResourceManager.GetString("2003", resourceCulture);
            }
        }
        
        internal static string _2004 {
            get {
                return ResourceManager.GetString("2004", resourceCulture);
            }
        }
        
        internal static string _3201 {
            get {
                return ResourceManager.GetString("3201", resourceCulture);
            }
        }
        
        internal static string _3202 {
            get {
                return ResourceManager.GetString("3202", resourceCulture);
            }
        }
        
        internal static string _3203 {
            get {
                return ResourceManager.GetString("3203", resourceCulture);
            }
        }
        
        internal static string _3204 {
            get {
                return ResourceManager.GetString("3204", resourceCulture);
            }
        }
        
        internal static string _3205 {
            get {
                return ResourceManager.GetString("3205", resourceCulture);
            }
        }
        
        internal static string _3206 {
            get {
                return ResourceManager.GetString("3206", resourceCulture);
            }
        }
        
        internal static string _3207 {
            get {
                return ResourceManager.GetString("3207", resourceCulture);
            }
        }
        
        internal static string _3208 {
            get {
                return ResourceManager.GetString("3208", resourceCulture);
            }
        }
        
        internal static string _3209 {
            get {
                return ResourceManager.GetString("3209", resourceCulture);
            }
        }
        
        internal static string _3210 {
            get {
                return ResourceManager.GetString("3210", resourceCulture);
            }
        }
        
        internal static string _3251 {
            get {
                return ResourceManager.GetString("3251", resourceCulture);
            }
        }
        
        internal static string _3252 {
            get {
                return ResourceManager.GetString("3252", resourceCulture);
            }
        }
        
        internal static string _4001 {
            get {
                return ResourceManager.GetString("4001", resourceCulture);
            }
        }
        
        internal static string _4002 {
            get {
                return ResourceManager.GetString("4002", resourceCulture);
            }
        }
        
        internal static string _4003 {
            get {
                return ResourceManager.GetString("4003", resourceCulture);
            }
        }
        
        internal static string _4004 {
            get {
                return ResourceManager.GetString("4004", resourceCulture);
            }
        }
        
        internal static string _4051 {
            get {
                return ResourceManager.GetString("4051", resourceCulture);
            }
        }
        
        internal static string _4052 {
            get {
                return ResourceManager.GetString("4052", resourceCulture);
            }
        }
        
        internal static string _4053 {
            get {
                return ResourceManager.GetString("4053", resourceCulture);
            }
        }
        
        internal static string _4054 {
            get {
                return ResourceManager.GetString("4054", resourceCulture);
            }
        }
        
        internal static string _4101 {
            get {
                return ResourceManager.GetString("4101", resourceCulture);
            }
        }
        
        internal static string _4102 {
            get {
                return ResourceManager.GetString("4102", resourceCulture);
            }
        }
        
        internal static string _4103 {
            get {
                return ResourceManager.GetString("4103", resourceCulture);
            }
        }
        
        internal static string _4104 {
            get {
                return ResourceManager.GetString("4104", resourceCulture);
            }
        }
        
        internal static string _4105 {
            get {
                return ResourceManager.GetString("4105", resourceCulture);
            }
        }
        
        internal static string _4106 {
            get {
                return ResourceManager.GetString("4106", resourceCulture);
            }
        }
        
        internal static string _4107 {
            get {
                return ResourceManager.GetString("4107", resourceCulture);
            }
        }
        
        internal static string _4201 {
            get {
                return ResourceManager.GetString("4201", resourceCulture);
            }
        }
        
        internal static string _4202 {
            get {
                return ResourceManager.GetString("4202", resourceCulture);
            }
        }
        
        internal static string _4203 {
            get {
                return ResourceManager.GetString("4203", resourceCulture);
            }
        }
        
        internal static string _4204 {
            get {
                return ResourceManager.GetString("4204", resourceCulture);
            }
        }
        
        internal static string _4251 {
            get {
                return ResourceManager.GetString("4251", resourceCulture);
            }
        }
        
        internal static string _4252 {
            get {
                return ResourceManager.GetString("4252", resourceCulture);
            }
        }
        
        internal static string _4401 {
            get {
                return ResourceManager.GetString("4401", resourceCulture);
            }
        }
        
        internal static string _4402 {
            get {
                return ResourceManager.GetString("4402", resourceCulture);
            }
        }
        
        internal static string _4403 {
            get {
                return ResourceManager.GetString("4403", resourceCulture);
            }
        }
        
        internal static string _4404 {
            get {
                return ResourceManager.GetString("4404", resourceCulture);
            }
        }
        
        internal static string _4405 {
            get {
                return ResourceManager.GetString("4405", resourceCulture);
            }
        }
        
        internal static string _4406 {
            get {
                return ResourceManager.GetString("4406", resourceCulture);
            }
        }
        
        internal static string _4407 {
            get {
                return ResourceManager.GetString("4407", resourceCulture);
            }
        }
        
        internal static string _4408 {
            get {
                return ResourceManager.GetString("4408", resourceCulture);
            }
        }
        
        internal static string _4409 {
            get {
                return ResourceManager.GetString("4409", resourceCulture);
            }
        }
        
        internal static string _4410 {
            get {
                return ResourceManager.GetString("4410", resourceCulture);
            }
        }
        
        internal static string _4411 {
            get {
                return ResourceManager.GetString("4411", resourceCulture);
            }
        }
        
        internal static string _4412 {
            get {
                return ResourceManager.GetString("4412", resourceCulture);
            }
        }
        
        internal static string _4413 {
            get {
                return ResourceManager.GetString("4413", resourceCulture);
            }
        }
        
        internal static string _4414 {
            get {
                return ResourceManager.GetString("4414", resourceCulture);
            }
        }
        
        internal static string _4415 {
            get {
                return ResourceManager.GetString("4415", resourceCulture);
            }
        }
        
        internal static string _4416 {
            get {
                return ResourceManager.GetString("4416", resourceCulture);
            }
        }
        
        internal static string _4417 {
            get {
                return ResourceManager.GetString("4417", resourceCulture);
            }
        }
        
        internal static string _4418 {
            get {
                return ResourceManager.GetString("4418", resourceCulture);
            }
        }
        
        internal static string _4419 {
            get {
                return ResourceManager.GetString("4419", resourceCulture);
            }
        }
        
        internal static string _4420 {
            get {
                return ResourceManager.GetString("4420", resourceCulture);
            }
        }
        
        internal static string _4421 {
            get {
                return ResourceManager.GetString("4421", resourceCulture);
            }
        }
        
        internal static string _4422 {
            get {
                return ResourceManager.GetString("4422", resourceCulture);
            }
        }
        
        internal static string _4423 {
            get {
                return ResourceManager.GetString("4423", resourceCulture);
            }
        }
        
        internal static string _4424 {
            get {
                return ResourceManager.GetString("4424", resourceCulture);
            }
        }
        
        internal static string _4425 {
            get {
                return ResourceManager.GetString("4425", resourceCulture);
            }
        }
        
        internal static string _4426 {
            get {
                return ResourceManager.GetString("4426", resourceCulture);
            }
        }
        
        internal static string _4427 {
            get {
                return ResourceManager.GetString("4427", resourceCulture);
            }
        }
        
        internal static string _4428 {
            get {
                return ResourceManager.GetString("4428", resourceCulture);
            }
        }
        
        internal static string _4429 {
            get {
                return ResourceManager.GetString("4429", resourceCulture);
            }
        }
        
        internal static string _4430 {
            get {
                return ResourceManager.GetString("4430", resourceCulture);
            }
        }
        
        internal static string _4431 {
            get {
                return ResourceManager.GetString("4431", resourceCulture);
            }
        }
        
        internal static string _4432 {
            get {
                return ResourceManager.GetString("4432", resourceCulture);
            }
        }
        
        internal static string _4433 {
            get {
                return ResourceManager.GetString("4433", resourceCulture);
            }
        }
        
        internal static string _4434 {
            get {
                return ResourceManager.GetString("4434", resourceCulture);
            }
        }
        
        internal static string _4435 {
            get {
                return ResourceManager.GetString("4435", resourceCulture);
            }
        }
        
        internal static string _4436 {
            get {
                return ResourceManager.GetString("4436", resourceCulture);
            }
        }
        
        internal static string _4437 {
            get {
                return ResourceManager.GetString("4437", resourceCulture);
            }
        }
        
        internal static string _4438 {
            get {
                return ResourceManager.GetString("4438", resourceCulture);
            }
        }
        
        internal static string _4439 {
            get {
                return ResourceManager.GetString("4439", resourceCulture);
            }
        }
        
        internal static string _4440 {
            get {
                return ResourceManager.GetString("4440", resourceCulture);
            }
        }
        
        internal static string _4441 {
            get {
                return ResourceManager.GetString("4441", resourceCulture);
            }
        }
        
        internal static string _4442 {
            get {
                return ResourceManager.GetString("4442", resourceCulture);
            }
        }
        
        internal static string _4443 {
            get {
                return ResourceManager.GetString("4443", resourceCulture);
            }
        }
        
        internal static string _4444 {
            get {
                return ResourceManager.GetString("4444", resourceCulture);
            }
        }
        
        internal static string _4445 {
            get {
                return ResourceManager.GetString("4445", resourceCulture);
            }
        }
        
        internal static string _4446 {
            get {
                return ResourceManager.GetString("4446", resourceCulture);
            }
        }
        
        internal static string _4447 {
            get {
                return ResourceManager.GetString("4447", resourceCulture);
            }
        }
        
        internal static string _4448 {
            get {
                return ResourceManager.GetString("4448", resourceCulture);
            }
        }
        
        internal static string _4449 {
            get {
                return ResourceManager.GetString("4449", resourceCulture);
            }
        }
        
        internal static string _4450 {
            get {
                return ResourceManager.GetString("4450", resourceCulture);
            }
        }
        
        internal static string _4451 {
            get {
                return ResourceManager.GetString("4451", resourceCulture);
            }
        }
        
        internal static string _4452 {
            get {
                return ResourceManager.GetString("4452", resourceCulture);
            }
        }
        
        internal static string _4453 {
            get {
                return ResourceManager.GetString("4453", resourceCulture);
            }
        }
        
        internal static string _4454 {
            get {
                return ResourceManager.GetString("4454", resourceCulture);
            }
        }
        
        internal static string _4455 {
            get {
                return ResourceManager.GetString("4455", resourceCulture);
            }
        }
        
        internal static string _4456 {
            get {
                return ResourceManager.GetString("4456", resourceCulture);
            }
        }
        
        internal static string _4457 {
            get {
                return ResourceManager.GetString("4457", resourceCulture);
            }
        }
        
        internal static string _4458 {
            get {
                return ResourceManager.GetString("4458", resourceCulture);
            }
        }
        
        internal static string _4459 {
            get {
                return ResourceManager.GetString("4459", resourceCulture);
            }
        }
        
        internal static string _4460 {
            get {
                return ResourceManager.GetString("4460", resourceCulture);
            }
        }
        
        internal static string _4461 {
            get {
                return ResourceManager.GetString("4461", resourceCulture);
            }
        }
        
        internal static string _4462 {
            get {
                return ResourceManager.GetString("4462", resourceCulture);
            }
        }
        
        internal static string _4463 {
            get {
                return ResourceManager.GetString("4463", resourceCulture);
            }
        }
        
        internal static string _4501 {
            get {
                return ResourceManager.GetString("4501", resourceCulture);
            }
        }
        
        internal static string _4502 {
            get {
                return ResourceManager.GetString("4502", resourceCulture);
            }
        }
        
        internal static string _4503 {
            get {
                return ResourceManager.GetString("4503", resourceCulture);
            }
        }
        
        internal static string _4504 {
            get {
                return ResourceManager.GetString("4504", resourceCulture);
            }
        }
        
        internal static string _4505 {
            get {
                return ResourceManager.GetString("4505", resourceCulture);
            }
        }
        
        internal static string _4506 {
            get {
                return ResourceManager.GetString("4506", resourceCulture);
            }
        }
        
        internal static string _4507 {
            get {
                return ResourceManager.GetString("4507", resourceCulture);
            }
        }
        
        internal static string _4513 {
            get {
                return ResourceManager.GetString("4513", resourceCulture);
            }
        }
        
        internal static string _4601 {
            get {
                return ResourceManager.GetString("4601", resourceCulture);
            }
        }
        
        internal static string _4602 {
            get {
                return ResourceManager.GetString("4602", resourceCulture);
            }
        }
        
        internal static string _4603 {
            get {
                return ResourceManager.GetString("4603", resourceCulture);
            }
        }
        
        internal static string _4604 {
            get {
                return ResourceManager.GetString("4604", resourceCulture);
            }
        }
        
        internal static string _4605 {
            get {
                return ResourceManager.GetString("4605", resourceCulture);
            }
        }
        
        internal static string _4606 {
            get {
                return ResourceManager.GetString("4606", resourceCulture);
            }
        }
        
        internal static string _4607 {
            get {
                return ResourceManager.GetString("4607", resourceCulture);
            }
        }
        
        internal static string _4608 {
            get {
                return ResourceManager.GetString("4608", resourceCulture);
            }
        }
        
        internal static string _4609 {
            get {
                return ResourceManager.GetString("4609", resourceCulture);
            }
        }
        
        internal static string _4610 {
            get {
                return ResourceManager.GetString("4610", resourceCulture);
            }
        }
        
        internal static string _4611 {
            get {
                return ResourceManager.GetString("4611", resourceCulture);
            }
        }
        
        internal static string _4612 {
            get {
                return ResourceManager.GetString("4612", resourceCulture);
            }
        }
        
        internal static string _4614 {
            get {
                return ResourceManager.GetString("4614", resourceCulture);
            }
        }
        
        internal static string _4615 {
            get {
                return ResourceManager.GetString("4615", resourceCulture);
            }
        }
        
        internal static string _4701 {
            get {
                return ResourceManager.GetString("4701", resourceCulture);
            }
        }
        
        internal static string _4702 {
            get {
                return ResourceManager.GetString("4702", resourceCulture);
            }
        }
        
        internal static string _4703 {
            get {
                return ResourceManager.GetString("4703", resourceCulture);
            }
        }
        
        internal static string _4704 {
            get {
                return ResourceManager.GetString("4704", resourceCulture);
            }
        }
        
        internal static string _4705 {
            get {
                return ResourceManager.GetString("4705", resourceCulture);
            }
        }
        
        internal static string _4706 {
            get {
                return ResourceManager.GetString("4706", resourceCulture);
            }
        }
        
        internal static string _4707 {
            get {
                return ResourceManager.GetString("4707", resourceCulture);
            }
        }
        
        internal static string _4708 {
            get {
                return ResourceManager.GetString("4708", resourceCulture);
            }
        }
        
        internal static string _4709 {
            get {
                return ResourceManager.GetString("4709", resourceCulture);
            }
        }
        
        internal static string _4710 {
            get {
                return ResourceManager.GetString("4710", resourceCulture);
            }
        }
        
        internal static string _4711 {
            get {
                return ResourceManager.GetString("4711", resourceCulture);
            }
        }
        
        internal static string _4712 {
            get {
                return ResourceManager.GetString("4712", resourceCulture);
            }
        }
        
        internal static string _4713 {
            get {
                return ResourceManager.GetString("4713", resourceCulture);
            }
        }
        
        internal static string _4715 {
            get {
                return ResourceManager.GetString("4715", resourceCulture);
            }
        }
        
        internal static string _4801 {
            get {
                return ResourceManager.GetString("4801", resourceCulture);
            }
        }
        
        internal static string _4802 {
            get {
                return ResourceManager.GetString("4802", resourceCulture);
            }
        }
        
        internal static string _4803 {
            get {
                return ResourceManager.GetString("4803", resourceCulture);
            }
        }
        
        internal static string _4804 {
            get {
                return ResourceManager.GetString("4804", resourceCulture);
            }
        }
        
        internal static string _4805 {
            get {
                return ResourceManager.GetString("4805", resourceCulture);
            }
        }
        
        internal static string _4806 {
            get {
                return ResourceManager.GetString("4806", resourceCulture);
            }
        }
        
        internal static string _4807 {
            get {
                return ResourceManager.GetString("4807", resourceCulture);
            }
        }
        
        internal static string _4808 {
            get {
                return ResourceManager.GetString("4808", resourceCulture);
            }
        }
        
        internal static string _4809 {
            get {
                return ResourceManager.GetString("4809", resourceCulture);
            }
        }
        
        internal static string _4810 {
            get {
                return ResourceManager.GetString("4810", resourceCulture);
            }
        }
        
        internal static string _4811 {
            get {
                return ResourceManager.GetString("4811", resourceCulture);
            }
        }
        
        internal static string _4812 {
            get {
                return ResourceManager.GetString("4812", resourceCulture);
            }
        }
        
        internal static string _4813 {
            get {
                return ResourceManager.GetString("4813", resourceCulture);
            }
        }
        
        internal static string _4814 {
            get {
                return ResourceManager.GetString("4814", resourceCulture);
            }
        }
        
        internal static string _4815 {
            get {
                return ResourceManager.GetString("4815", resourceCulture);
            }
        }
        
        internal static string _4816 {
            get {
                return ResourceManager.GetString("4816", resourceCulture);
            }
        }
        
        internal static string _4817 {
            get {
                return ResourceManager.GetString("4817", resourceCulture);
            }
        }
        
        internal static string _4818 {
            get {
                return ResourceManager.GetString("4818", resourceCulture);
            }
        }
        
        internal static string _4819 {
            get {
                return ResourceManager.GetString("4819", resourceCulture);
            }
        }
        
        internal static string _5001 {
            get {
                return ResourceManager.GetString("5001", resourceCulture);
            }
        }
        
        internal static string _5002 {
            get {
                return ResourceManager.GetString("5002", resourceCulture);
            }
        }
        
        internal static string _5003 {
            get {
                return ResourceManager.GetString("5003", resourceCulture);
            }
        }
        
        internal static string _5004 {
            get {
                return ResourceManager.GetString("5004", resourceCulture);
            }
        }
        
        internal static string _5005 {
            get {
                return ResourceManager.GetString("5005", resourceCulture);
            }
        }
        
        internal static string _5006 {
            get {
                return ResourceManager.GetString("5006", resourceCulture);
            }
        }
        
        internal static string _5007 {
            get {
                return ResourceManager.GetString("5007", resourceCulture);
            }
        }
        
        internal static string _5008 {
            get {
                return ResourceManager.GetString("5008", resourceCulture);
            }
        }
        
        internal static string _5009 {
            get {
                return ResourceManager.GetString("5009", resourceCulture);
            }
        }
        
        internal static string _5010 {
            get {
                return ResourceManager.GetString("5010", resourceCulture);
            }
        }
        
        internal static string _5011 {
            get {
                return ResourceManager.GetString("5011", resourceCulture);
            }
        }
        
        internal static string _5012 {
            get {
                return ResourceManager.GetString("5012", resourceCulture);
            }
        }
        
        internal static string _5013 {
            get {
                return ResourceManager.GetString("5013", resourceCulture);
            }
        }
        
        internal static string _5014 {
            get {
                return ResourceManager.GetString("5014", resourceCulture);
            }
        }
        
        internal static string _5015 {
            get {
                return ResourceManager.GetString("5015", resourceCulture);
            }
        }
        
        internal static string _5016 {
            get {
                return ResourceManager.GetString("5016", resourceCulture);
            }
        }
        
        internal static string _5017 {
            get {
                return ResourceManager.GetString("5017", resourceCulture);
            }
        }
        
        internal static string _5018 {
            get {
                return ResourceManager.GetString("5018", resourceCulture);
            }
        }
        
        internal static string _5019 {
            get {
                return ResourceManager.GetString("5019", resourceCulture);
            }
        }
        
        internal static string _5020 {
            get {
                return ResourceManager.GetString("5020", resourceCulture);
            }
        }
        
        internal static string _5021 {
            get {
                return ResourceManager.GetString("5021", resourceCulture);
            }
        }
        
        internal static string _5022 {
            get {
                return ResourceManager.GetString("5022", resourceCulture);
            }
        }
        
        internal static string _5023 {
            get {
                return ResourceManager.GetString("5023", resourceCulture);
            }
        }
        
        internal static string _5024 {
            get {
                return ResourceManager.GetString("5024", resourceCulture);
            }
        }
        
        internal static string _5025 {
            get {
                return ResourceManager.GetString("5025", resourceCulture);
            }
        }
        
        internal static string _5026 {
            get {
                return ResourceManager.GetString("5026", resourceCulture);
            }
        }
        
        internal static string _5027 {
            get {
                return ResourceManager.GetString("5027", resourceCulture);
            }
        }
        
        internal static string _5028 {
            get {
                return ResourceManager.GetString("5028", resourceCulture);
            }
        }
    }
}
