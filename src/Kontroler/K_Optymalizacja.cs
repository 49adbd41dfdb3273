/*
 * Controller for the optimisation form. It attaches the form's controls to their handlers and
 * keeps the optimisation's heat-source groups in step with the certificate's building. Each group
 * (ZrodlaCiepla) holds paths (SciezkaZrodlaCiepla) to sources in units or rooms, and the group's
 * first path stands for the whole group: it is resolved through
 * Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce and compared with CzyIdentyczny whenever
 * a path is placed or groups are merged. OdswiezZrodlaCiepla first prunes paths and groups that no
 * longer fit, then adds a path for each not-yet-listed source of every heated unit and room, and
 * finally merges groups whose first sources are identical. PrzepiszKosztyCiepla copies each
 * group's costs from the source behind its first path, so every group needs a first path that
 * still resolves. All of these methods read the optymalizacja field, so it must be set before any
 * of them runs.
 */
using ALLARA.Model;
using ALLARA.Widok;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    partial class K_Optymalizacja:KlasaKontrolna
    {
        /// <summary>
        /// Optimisation whose two group lists every method below reads and changes:
        /// ZrodlaCieplaNaCOiWent for heating and ventilation, and ZrodlaCieplaNaCWU for hot water.
        /// </summary>
        private Optymalizacja optymalizacja;
        /// <summary>
        /// Set by ZasubskrybujSieNaKontrolki from the view it is given.
        /// </summary>
        protected FormularzOptymalizacja formularz;
        /// <summary>
        /// Certificate given to the constructor. OdswiezZrodlaCiepla walks the units of its
        /// building (budynek.Lokale), while every path lookup goes through
        /// Program.k_CertyfikatEnergetyczny instead.
        /// </summary>
        CertyfikatEnergetyczny certyfikat;
        Wydruki.GeneratorWydrukow.TypGenerowanegoPliku typGenerowanegoPliku;
        /// <summary>
        /// Only stores its two arguments; optymalizacja is not set here.
        /// </summary>
        public K_Optymalizacja(CertyfikatEnergetyczny certyfikat, Wydruki.GeneratorWydrukow.TypGenerowanegoPliku typGenerowanegoPliku)
        {
            this.certyfikat = certyfikat;
            this.typGenerowanegoPliku = typGenerowanegoPliku;
        }

        #region zasubskrybuj sie na zdarzenia z kontrolek
        /// <summary>
        /// Keeps the view as the form and attaches a handler to each control of the optimisation
        /// form. Handlers are added with +=, so calling this twice for the same form would run each
        /// handler twice.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(ALLARA.Widok.KlasaWidoku form)
        {
            // This is a direct cast: a view that is not a FormularzOptymalizacja throws
            // InvalidCastException here, before any handler is attached.
            formularz = (FormularzOptymalizacja)form;
            #region zrodla ciepla na c.o. i went.
            //LV_ZrodlaCieplaCOiWent
            formularz.LV_ZrodlaCieplaCOiWent.DoubleClick += new EventHandler(ZrodlaCieplaCOiWent_Edycja);
            //B_PrzesunZrodloCOiWentWgore
            formularz.B_PrzesunZrodloCOiWentWgore.Click += new EventHandler(B_PrzesunZrodloCOiWentWgore_Click);

            //B_PrzesunZrodloCOiWentWdol
            formularz.B_PrzesunZrodloCOiWentWdol.Click += new EventHandler(B_PrzesunZrodloCOiWentWdol_Click);
            //B_KopiujKosztyCieplaCO
            formularz.B_KopiujKosztyCieplaCO.Click += new EventHandler(B_KopiujKosztyCieplaCO_Click);
            //B_EdytujZrodlaNaCOiWent
            formularz.B_EdytujZrodlaNaCOiWent.Click += new EventHandler(ZrodlaCieplaCOiWent_Edycja);
            #endregion
            #region zrodla ciepla na c.w.u.
            //LV_ZrodlaCieplaCWU
            formularz.LV_ZrodlaCieplaCWU.DoubleClick += new EventHandler(ZrodlaCieplaCWU_Edycja);
            //B_PrzesunZrodloCWUwGore
            formularz.B_PrzesunZrodloCWUwGore.Click += new EventHandler(B_PrzesunZrodloCWUwGore_Click);

            //B_PrzesunZrodloCWUwDol
            formularz.B_PrzesunZrodloCWUwDol.Click += new EventHandler(B_PrzesunZrodloCWUwDol_Click);
            //B_KopiujKosztyCieplaCWU
            formularz.B_KopiujKosztyCieplaCWU.Click += new EventHandler(B_KopiujKosztyCieplaCWU_Click);
            //B_EdytujZrodlaNaCWU
            formularz.B_EdytujZrodlaNaCWU.Click += new EventHandler(ZrodlaCieplaCWU_Edycja);
            #endregion
            #region usprawnienia na c.o.
            //TB_OcenaStanuCO
            formularz.TB_OcenaStanuCO.TextChanged += new EventHandler(TB_OcenaStanuCO_TextChanged);

            //LV_UsprawnieniaCO
            formularz.LV_UsprawnieniaCO.DoubleClick += new EventHandler(LV_UsprawnieniaCO_DoubleClick);
            // Improvement lists get both DoubleClick and KeyDown handlers. The lists of partitions
            // in a group and joinery in a group, further down, get KeyDown alone.
            formularz.LV_UsprawnieniaCO.KeyDown += new KeyEventHandler(LV_UsprawnieniaCO_KeyDown);
            //B_PrzesunUsprawnienieCOwGore
            formularz.B_PrzesunUsprawnienieCOwGore.Click += new EventHandler(B_PrzesunUsprawnienieCOwGore_Click);

            //B_PrzesunUsprawnienieCOwDol
            formularz.B_PrzesunUsprawnienieCOwDol.Click += new EventHandler(B_PrzesunUsprawnienieCOwDol_Click);
            //B_DodajUsprawnienieCO
            formularz.B_DodajUsprawnienieCO.Click += new EventHandler(B_DodajUsprawnienieCO_Click);
            //B_KopiujZaznaczoneUsprawnienieCO
            formularz.B_KopiujZaznaczoneUsprawnienieCO.Click += new EventHandler(B_KopiujZaznaczoneUsprawnienieCO_Click);
            //B_UsunUsprawnienieCO
            formularz.B_UsunUsprawnienieCO.Click += new EventHandler(B_UsunUsprawnienieCO_Click);
            #endregion
            #region usprawnienia na c.w.u.
            //TB_OcenaStanuCWU
            formularz.TB_OcenaStanuCWU.TextChanged += new EventHandler(TB_OcenaStanuCWU_TextChanged);

            //TB_KosztyWody
            formularz.TB_KosztyWody.TextChanged += new EventHandler(TB_KosztyWody_TextChanged);

            //TB_KosztySciekow
            formularz.TB_KosztySciekow.TextChanged += new EventHandler(TB_KosztySciekow_TextChanged);

            //LV_UsprawnieniaCWU
            formularz.LV_UsprawnieniaCWU.DoubleClick += new EventHandler(LV_UsprawnieniaCWU_DoubleClick);
            formularz.LV_UsprawnieniaCWU.KeyDown += new KeyEventHandler(LV_UsprawnieniaCWU_KeyDown);
            //B_PrzesunUsprawnienieCWUwGore
            formularz.B_PrzesunUsprawnienieCWUwGore.Click += new EventHandler(B_PrzesunUsprawnienieCWUwGore_Click);

            //B_PrzesunUsprawnienieCWUwDol
            formularz.B_PrzesunUsprawnienieCWUwDol.Click += new EventHandler(B_PrzesunUsprawnienieCWUwDol_Click);
            //B_DodajUsprawnienieCWU
            formularz.B_DodajUsprawnienieCWU.Click += new EventHandler(B_DodajUsprawnienieCWU_Click);
            //B_KopiujZaznaczoneUsprawnienieCWU
            formularz.B_KopiujZaznaczoneUsprawnienieCWU.Click += new EventHandler(B_KopiujZaznaczoneUsprawnienieCWU_Click);
            //B_UsunUsprawnienieCWU
            formularz.B_UsunUsprawnienieCWU.Click += new EventHandler(B_UsunUsprawnienieCWU_Click);
            #endregion
            #region przegrody
            //LV_PrzegrodyNiezgrupowane
            formularz.LV_PrzegrodyNiezgrupowane.DoubleClick += new EventHandler(LV_PrzegrodyNiezgrupowane_DoubleClick);

            //B_PrzegNiezgWgore
            formularz.B_PrzegNiezgWgore.Click += new EventHandler(B_PrzegNiezgWgore_Click);

            //B_PrzegNiezgWdol
            formularz.B_PrzegNiezgWdol.Click += new EventHandler(B_PrzegNiezgWdol_Click);
            //B_PrzeniesDoNowejGrupy
            formularz.B_PrzeniesDoNowejGrupy.Click += new EventHandler(B_PrzeniesDoNowejGrupy_Click);
            //B_PrzeniesDoZaznaczonejGrupy
            formularz.B_PrzeniesDoZaznaczonejGrupy.Click += new EventHandler(B_PrzeniesDoZaznaczonejGrupy_Click);
            //B_GrupujRodzaj
            formularz.B_GrupujRodzaj.Click += new EventHandler(B_GrupujRodzaj_Click);
            //B_GrupujNazwaKonstrukcji
            formularz.B_GrupujNazwaKonstrukcji.Click += new EventHandler(B_GrupujNazwaKonstrukcji_Click);
            //B_GrupujWspU
            formularz.B_GrupujWspU.Click += new EventHandler(B_GrupujWspU_Click);
            //B_GrupujOrientacja
            formularz.B_GrupujOrientacja.Click += new EventHandler(B_GrupujOrientacja_Click);
            //B_GrupujWspUiOrientacja
            formularz.B_GrupujWspUiOrientacja.Click += new EventHandler(B_GrupujWspUiOrientacja_Click);

            //LV_GrupyPrzegrod
            formularz.LV_GrupyPrzegrod.DoubleClick += new EventHandler(LV_GrupyPrzegrod_DoubleClick);
            // Among the partition lists, only the groups list is wired to SelectedIndexChanged.
            // For joinery, both the ungrouped list and the groups list are wired to it.
            formularz.LV_GrupyPrzegrod.SelectedIndexChanged += new EventHandler(LV_GrupyPrzegrod_SelectedIndexChanged);
            formularz.LV_GrupyPrzegrod.KeyDown += new KeyEventHandler(LV_GrupyPrzegrod_KeyDown);
            //B_PrzesunGrupeWgore
            formularz.B_PrzesunGrupeWgore.Click += new EventHandler(B_PrzesunGrupeWgore_Click);

            //B_PrzesunGrupeWdol
            formularz.B_PrzesunGrupeWdol.Click += new EventHandler(B_PrzesunGrupeWdol_Click);
            //B_UsunGrupe
            formularz.B_UsunGrupe.Click += new EventHandler(B_UsunGrupe_Click);
            //B_UsunWszystkieGrupy
            formularz.B_UsunWszystkieGrupy.Click += new EventHandler(B_UsunWszystkieGrupy_Click);
            //B_PrzesunPrzegrodeGrupyWgore
            formularz.B_PrzesunPrzegrodeGrupyWgore.Click += new EventHandler(B_PrzesunPrzegrodeGrupyWgore_Click);
            //B_PrzesunPrzegrodeGrupyWdol
            formularz.B_PrzesunPrzegrodeGrupyWdol.Click += new EventHandler(B_PrzesunPrzegrodeGrupyWdol_Click);
            //B_UsunPrzegrodeZgrupy
            formularz.B_UsunPrzegrodeZgrupy.Click += new EventHandler(B_UsunPrzegrodeZgrupy_Click);
            //LV_PrzegrodyGrupy
            formularz.LV_PrzegrodyGrupy.KeyDown += new KeyEventHandler(LV_PrzegrodyGrupy_KeyDown);
            #endregion
            #region stolarka
            //LV_StolarkaNiezgrupowana
            formularz.LV_StolarkaNiezgrupowana.DoubleClick += new EventHandler(LV_StolarkaNiezgrupowana_DoubleClick);
            formularz.LV_StolarkaNiezgrupowana.SelectedIndexChanged += new EventHandler(LV_StolarkaNiezgrupowana_SelectedIndexChanged);
            //B_StolNiezgWgore
            formularz.B_StolNiezgWgore.Click += new EventHandler(B_StolNiezgWgore_Click);
            //B_StolNiezgWdol
            formularz.B_StolNiezgWdol.Click += new EventHandler(B_StolNiezgWdol_Click);
            //B_StolNiezgDoNowejGrupy
            formularz.B_StolNiezgDoNowejGrupy.Click += new EventHandler(B_StolNiezgDoNowejGrupy_Click);
            //B_StolNiezgDoZaznaczonejGrupy
            formularz.B_StolNiezgDoZaznaczonejGrupy.Click += new EventHandler(B_StolNiezgDoZaznaczonejGrupy_Click);
            //B_GrupujStolId
            formularz.B_GrupujStolId.Click += new EventHandler(B_GrupujStolId_Click);
            //B_GrupujStolU
            formularz.B_GrupujStolU.Click += new EventHandler(B_GrupujStolU_Click);
            //B_GrupujStolIdOrazU
            formularz.B_GrupujStolIdOrazU.Click += new EventHandler(B_GrupujStolIdOrazU_Click);
            //B_GrupujStolUiOrientacja
            formularz.B_GrupujStolUiOrientacja.Click += new EventHandler(B_GrupujStolUiOrientacja_Click);
            //LV_UsprawnieniaStolNiezg
            formularz.LV_UsprawnieniaStolNiezg.DoubleClick += new EventHandler(LV_UsprawnieniaStolNiezg_DoubleClick);
            formularz.LV_UsprawnieniaStolNiezg.KeyDown += new KeyEventHandler(LV_UsprawnieniaStolNiezg_KeyDown);
            //B_UsprStolNiezgWgore
            formularz.B_UsprStolNiezgWgore.Click += new EventHandler(B_UsprStolNiezgWgore_Click);
            //B_UsprStolNiezgWdol
            formularz.B_UsprStolNiezgWdol.Click += new EventHandler(B_UsprStolNiezgWdol_Click);
            //B_DodajUsprStolNiezg
            formularz.B_DodajUsprStolNiezg.Click += new EventHandler(B_DodajUsprStolNiezg_Click);
            //B_KopiujUsprStolNiezg
            formularz.B_KopiujUsprStolNiezg.Click += new EventHandler(B_KopiujUsprStolNiezg_Click);
            //B_UsunUsprStolNiezg
            formularz.B_UsunUsprStolNiezg.Click += new EventHandler(B_UsunUsprStolNiezg_Click);

            //LV_GrupyStolarki
            formularz.LV_GrupyStolarki.DoubleClick += new EventHandler(LV_GrupyStolarki_DoubleClick);
            formularz.LV_GrupyStolarki.SelectedIndexChanged += new EventHandler(LV_GrupyStolarki_SelectedIndexChanged);
            formularz.LV_GrupyStolarki.KeyDown += new KeyEventHandler(LV_GrupyStolarki_KeyDown);
            //B_GSwGore
            formularz.B_GSwGore.Click += new EventHandler(B_GSwGore_Click);
            //B_GSwDol
            formularz.B_GSwDol.Click += new EventHandler(B_GSwDol_Click);
            //B_UsunGS
            formularz.B_UsunGS.Click += new EventHandler(B_UsunGS_Click);
            //B_UsunWszystkieGS
            formularz.B_UsunWszystkieGS.Click += new EventHandler(B_UsunWszystkieGS_Click);
            //B_SGwGore
            formularz.B_SGwGore.Click += new EventHandler(B_SGwGore_Click);
            //B_SGwDol
            formularz.B_SGwDol.Click += new EventHandler(B_SGwDol_Click);
            //B_UsunSG
            formularz.B_UsunSG.Click += new EventHandler(B_UsunSG_Click);
            //LV_StolarkaGS
            formularz.LV_StolarkaGS.KeyDown += new KeyEventHandler(LV_StolarkaGS_KeyDown);
            //LV_UsprawnieniaGS
            formularz.LV_UsprawnieniaGS.DoubleClick += new EventHandler(LV_UsprawnieniaGS_DoubleClick);
            formularz.LV_UsprawnieniaGS.KeyDown += new KeyEventHandler(LV_UsprawnieniaGS_KeyDown);
            //B_UsprawnienieGSwGore
            formularz.B_UsprawnienieGSwGore.Click += new EventHandler(B_UsprawnienieGSwGore_Click);
            //B_UsprawnienieGSwDol
            formularz.B_UsprawnienieGSwDol.Click += new EventHandler(B_UsprawnienieGSwDol_Click);
            //B_DodajUsprawnienieGS
            formularz.B_DodajUsprawnienieGS.Click += new EventHandler(B_DodajUsprawnienieGS_Click);
            //B_KopiujUsprawnienieGS
            formularz.B_KopiujUsprawnienieGS.Click += new EventHandler(B_KopiujUsprawnienieGS_Click);
            //B_UsunUsprawnienieGS
            formularz.B_UsunUsprawnienieGS.Click += new EventHandler(B_UsunUsprawnienieGS_Click);

            #endregion
            #region wentylacja mechaniczna
            //TB_OcenaStanuWM
            formularz.TB_OcenaStanuWM.TextChanged += new EventHandler(TB_OcenaStanuWM_TextChanged);

            //LV_UsprawnieniaWM
            formularz.LV_UsprawnieniaWM.DoubleClick += new EventHandler(LV_UsprawnieniaWM_DoubleClick);
            formularz.LV_UsprawnieniaWM.KeyDown += new KeyEventHandler(LV_UsprawnieniaWM_KeyDown);
            //B_PrzesunUsprawnienieWMwGore
            formularz.B_PrzesunUsprawnienieWMwGore.Click += new EventHandler(B_PrzesunUsprawnienieWMwGore_Click);

            //B_PrzesunUsprawnienieWMwDol
            formularz.B_PrzesunUsprawnienieWMwDol.Click += new EventHandler(B_PrzesunUsprawnienieWMwDol_Click);
            //B_DodajUsprawnienieWM
            formularz.B_DodajUsprawnienieWM.Click += new EventHandler(B_DodajUsprawnienieWM_Click);
            //B_KopiujZaznaczoneUsprawnienieWM
            formularz.B_KopiujZaznaczoneUsprawnienieWM.Click += new EventHandler(B_KopiujZaznaczoneUsprawnienieWM_Click);
            //B_UsunUsprawnienieWM
            formularz.B_UsunUsprawnienieWM.Click += new EventHandler(B_UsunUsprawnienieWM_Click);

            #endregion
            //B_OK
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            //FORMULARZ OPTYMALIZACJI
            #region pozostale
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
            //B_Wyniki
            formularz.B_Wyniki.Click += new EventHandler(B_Wyniki_Click);
            #endregion
        }
    #endregion

        /// <summary>
        /// Gives each heating/ventilation group and each hot-water group a cloned copy of the costs
        /// of the source its first path points to, so the costs are not shared with that source.
        /// Index 0 must exist and must resolve to a source; otherwise the indexing or the Koszty
        /// access throws.
        /// </summary>
        internal void PrzepiszKosztyCiepla()
        {
            ZrodlaCiepla zrodlaOptymalizacja;
            Boolean wynik;
            ZrodloCiepla zrodlo;
           
            foreach (ZrodlaCiepla zrodla1 in optymalizacja.ZrodlaCieplaNaCOiWent)
            {
                zrodlaOptymalizacja = zrodla1;
                // Only the first path is looked up. The other paths in the group were placed there
                // as identical sources, and they take the same costs.
                zrodlo = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zrodlaOptymalizacja.Zrodla[0], null, out wynik);
                //koszty ciepla
                zrodlaOptymalizacja.Koszty = (KosztyCiepla)zrodlo.Koszty.Clone();
                // When the source has a kalkKC_C, the cloned costs also get their own clone of it,
                // replacing whatever the KosztyCiepla clone holds there. When it is null, the
                // clone is left as it was made.
                if (zrodlo.Koszty.kalkKC_C != null)
                {
                    zrodlaOptymalizacja.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zrodlo.Koszty.kalkKC_C.Clone();
                }

            }
            // Same copy for the hot-water groups, with the same logic.
            foreach (ZrodlaCiepla zrodla1 in optymalizacja.ZrodlaCieplaNaCWU)
            {
                zrodlaOptymalizacja = zrodla1;
                zrodlo = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zrodlaOptymalizacja.Zrodla[0], null, out wynik);
                //koszty ciepla
                zrodlaOptymalizacja.Koszty = (KosztyCiepla)zrodlo.Koszty.Clone();
                if (zrodlo.Koszty.kalkKC_C != null)
                {
                    zrodlaOptymalizacja.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zrodlo.Koszty.kalkKC_C.Clone();
                }
            }
        }

        /// <summary>
        /// Odswieza zrodla ciepla z wykorzystaniem informacji z certyfikatu.
        /// </summary>
        internal void OdswiezZrodlaCiepla()
        {
            // Pruning runs before adding. A path dropped here because its source changed is no
            // longer found by CzyJestZrodloCiepla below, so it is added again, either to a group
            // whose first source now matches or to a new group.
            OdswiezZrodlaCiepla(PrzeznaczeniaZrodelCiepla.COwent);
            OdswiezZrodlaCiepla(PrzeznaczeniaZrodelCiepla.CWU);
            // Only heated units are scanned. For each one, the unit-level heating and ventilation
            // sources, then the per-room ones, go into the heating/ventilation list, and the
            // unit's hot-water sources go into the hot-water list.
            foreach(Lokal lokal in certyfikat.budynek.Lokale)
            {
                if (lokal.CzyLokalOgrzewany)
                {
                    UtworzZrodlaCiepla(PrzeznaczeniaZrodelCiepla.COwent,RodzajeZrodelCiepla.COlokal,lokal,null,lokal.NazwaLokalu,"");
                    UtworzZrodlaCiepla(PrzeznaczeniaZrodelCiepla.COwent,RodzajeZrodelCiepla.WentylacjaLokal,lokal,null,lokal.NazwaLokalu,"");
                    foreach(Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                    {
                        UtworzZrodlaCiepla(PrzeznaczeniaZrodelCiepla.COwent, RodzajeZrodelCiepla.COpomieszczenie, lokal, pomieszczenie, lokal.NazwaLokalu, pomieszczenie.Nazwa);
                        UtworzZrodlaCiepla(PrzeznaczeniaZrodelCiepla.COwent, RodzajeZrodelCiepla.WentylacjaPomieszczenie, lokal, pomieszczenie, lokal.NazwaLokalu, pomieszczenie.Nazwa);
                    }
                    UtworzZrodlaCiepla(PrzeznaczeniaZrodelCiepla.CWU, RodzajeZrodelCiepla.CWU, lokal, null, lokal.NazwaLokalu, "");
                }
            }
            // Merging comes last, because adding only compares a new source with existing groups
            // and never joins two existing groups that match each other.
            ScalZrodlaCiepla(PrzeznaczeniaZrodelCiepla.COwent);
            ScalZrodlaCiepla(PrzeznaczeniaZrodelCiepla.CWU);
        }


        #region odswiezanie zrodel ciepla
        /// <summary>
        /// Picks the target list from przeznaczenie and the source collection from rodzaj, then
        /// hands every source in that collection to UtworzZrodloCiepla. Room kinds read
        /// pomieszczenie; unit kinds never touch it, so null is accepted for them. A rodzaj matched
        /// by no branch adds nothing.
        /// </summary>
        private void UtworzZrodlaCiepla(PrzeznaczeniaZrodelCiepla przeznaczenie, RodzajeZrodelCiepla rodzaj, Lokal lokal, Pomieszczenie pomieszczenie, string nazwaLokalu, string nazwaPomieszczenia)
        {
            List<ZrodlaCiepla> zrodlaOpt;
            // Purpose and kind are separate arguments. Callers pair the ventilation kinds with the
            // COwent purpose, so heating and ventilation paths land in the same list.
            if(przeznaczenie==PrzeznaczeniaZrodelCiepla.CWU)
            {
                zrodlaOpt =optymalizacja.ZrodlaCieplaNaCWU;
            }
            else
            {
                zrodlaOpt = optymalizacja.ZrodlaCieplaNaCOiWent;
            }
            ZrodloCieplaNaCOlubWent zrodloB;
            // The CWU kind iterates ZrodloCieplaNaCWU items. The other kinds iterate
            // ZrodloCieplaNaCOlubWent items and pass each one through zrodloB.
            if(rodzaj==RodzajeZrodelCiepla.CWU)
            {
                foreach (ZrodloCieplaNaCWU zrodlo in lokal.ZrodlaCieplaNaCWU)
                {
                    UtworzZrodloCiepla(przeznaczenie,rodzaj,nazwaLokalu,nazwaPomieszczenia,zrodlaOpt,zrodlo);
                }
            }
            else if (rodzaj==RodzajeZrodelCiepla.COlokal)
            {
                foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
                {
                    zrodloB=zrodlo;
                    UtworzZrodloCiepla(przeznaczenie, rodzaj, nazwaLokalu, nazwaPomieszczenia, zrodlaOpt, zrodloB);
                }
            }
            else if (rodzaj==RodzajeZrodelCiepla.WentylacjaLokal)
            {
                foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
                {
                    
                    zrodloB = zrodlo;
                    UtworzZrodloCiepla(przeznaczenie, rodzaj, nazwaLokalu, nazwaPomieszczenia, zrodlaOpt, zrodloB);
                }
            }
            else if (rodzaj==RodzajeZrodelCiepla.COpomieszczenie)
            {
                // If the room has no individual heating sources, nothing is added for this room.
                if (pomieszczenie.IndywidualneZrodlaCieplaNaCO)
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaCO)
                    {
                        zrodloB = zrodlo;
                        UtworzZrodloCiepla(przeznaczenie, rodzaj, nazwaLokalu, nazwaPomieszczenia, zrodlaOpt, zrodloB);
                    }
                }
            }
            else if (rodzaj == RodzajeZrodelCiepla.WentylacjaPomieszczenie)
            {
                if(pomieszczenie.IndywidualneZrodlaCieplaNaWent)
                {
                    foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaWent)
                    {
                        zrodloB = zrodlo;
                        UtworzZrodloCiepla(przeznaczenie, rodzaj, nazwaLokalu, nazwaPomieszczenia, zrodlaOpt, zrodloB);
                    }
                }
            }
        }
        /// <summary>
        /// Adds one path for zrodlo unless that same path is already listed. The new path joins the
        /// first group whose first source is identical, or else becomes the only path of a new
        /// group. Example: groups G1 (source A) and G2 (source B) exist; a new source identical to
        /// B joins G2, while one identical to neither starts G3.
        /// </summary>
        private void UtworzZrodloCiepla(PrzeznaczeniaZrodelCiepla przeznaczenie, RodzajeZrodelCiepla rodzaj, string nazwaLokalu, string nazwaPomieszczenia, List<ZrodlaCiepla> zrodlaOpt, ZrodloCiepla zrodlo)
        {
            // A path counts as existing when kind, unit name, room name and source name all match
            // in any group of the target list, whatever the source's current content is.
            if (!CzyJestZrodloCiepla(przeznaczenie, rodzaj, nazwaLokalu, nazwaPomieszczenia, zrodlo.Nazwa))
            {
                Boolean dodane = false;
                // The path is built from names and the current zrodlo.UdzialZrodla, not from the
                // source object itself.
                SciezkaZrodlaCiepla szc = new SciezkaZrodlaCiepla(rodzaj, nazwaLokalu, nazwaPomieszczenia, zrodlo.Nazwa, zrodlo.UdzialZrodla);
                Boolean wynik;
                // Each group is judged by its first path only. The lookup result is cast with as
                // to the type that matches przeznaczenie, so that first path must resolve to a
                // source of this type.
                foreach (ZrodlaCiepla zrdl in zrodlaOpt)
                {
                    if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
                    {
                        if ((Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zrdl.Zrodla[0], null, out wynik) as ZrodloCieplaNaCWU).CzyIdentyczny(zrodlo as ZrodloCieplaNaCWU))
                        {
                            zrdl.DodajZrodlo(szc);
                            dodane = true;
                            break;
                        }

                    }
                    else
                    {
                        if ((Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(zrdl.Zrodla[0], null, out wynik) as ZrodloCieplaNaCOlubWent).CzyIdentyczny(zrodlo as ZrodloCieplaNaCOlubWent))
                        {
                            zrdl.DodajZrodlo(szc);
                            dodane = true;
                            break;
                        }
                    }
                }
                // No identical group was found, which includes the case of an empty list, so a new
                // group is created through the optymalizacja add methods.
                if (!dodane)
                {
                    ZrodlaCiepla zrdlNowe = new ZrodlaCiepla();
                    zrdlNowe.DodajZrodlo(szc);
                    if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
                    {
                        optymalizacja.DodajZrodloCieplaNaCWU(zrdlNowe);
                    }
                    else
                    {
                        optymalizacja.DodajZrodloCieplaNaCOiWent(zrdlNowe);
                    }
                }

            }
        }
        /// <summary>
        /// Linear search over every path of every group in the list chosen by przeznaczenie; it
        /// returns true on the first full match. Names are compared with string ==, so case and
        /// spacing must agree exactly.
        /// </summary>
        private Boolean CzyJestZrodloCiepla(PrzeznaczeniaZrodelCiepla przeznaczenie, RodzajeZrodelCiepla rodzaj, string nazwaLokalu, string nazwaPomieszczenia, string nazwaZrodla)
        {
            if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
            {
                foreach (ZrodlaCiepla zrodla in optymalizacja.ZrodlaCieplaNaCWU)
                {
                    
                    foreach (SciezkaZrodlaCiepla szc in zrodla.Zrodla)
                    {
                        // Kind is part of the key, so the same source name in a unit's heating
                        // collection and in its ventilation collection gives two separate paths.
                        if (szc.Rodzaj == rodzaj && szc.Lokal == nazwaLokalu && szc.Pomieszczenie == nazwaPomieszczenia && szc.Zrodlo == nazwaZrodla)
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                foreach (ZrodlaCiepla zrodla in optymalizacja.ZrodlaCieplaNaCOiWent)
                {
                    
                    foreach (SciezkaZrodlaCiepla szc in zrodla.Zrodla)
                    {
                        if (szc.Rodzaj == rodzaj && szc.Lokal == nazwaLokalu && szc.Pomieszczenie == nazwaPomieszczenia && szc.Zrodlo == nazwaZrodla)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Merges each group into the nearest earlier group whose first source is identical. i
        /// walks from the end down to 1 and j from i-1 down to 0, so removing group i only affects
        /// indices already passed. Example: for [A, B, A2] with A2 identical to A, i=2 compares A2
        /// with B (no match), then with A (match), so A2's paths are appended to A and index 2 is
        /// removed. Then i=1 compares B with A (no match). The result is [A with A2's paths, B].
        /// </summary>
        private void ScalZrodlaCiepla(PrzeznaczeniaZrodelCiepla przeznaczenie)
        {
            List<ZrodlaCiepla> zrodlaOpt;
            if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
            {
                zrodlaOpt = optymalizacja.ZrodlaCieplaNaCWU;
            }
            else
            {
                zrodlaOpt = optymalizacja.ZrodlaCieplaNaCOiWent;
            }
            Boolean wynik;
            Boolean identyczne=false;
            for(int i=zrodlaOpt.Count-1;i>=1;i--)
            {
                SciezkaZrodlaCiepla szc = zrodlaOpt[i].Zrodla[0];
                ZrodloCiepla zrodlo = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(szc, null, out wynik);
                // Because j runs downward, group i joins the nearest earlier identical group. That
                // group may itself be folded into an earlier one when the outer loop reaches it.
                for(int j=i-1;j>=0;j--)
                {
                    SciezkaZrodlaCiepla sc = zrodlaOpt[j].Zrodla[0];
                    ZrodloCiepla zr = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(sc, null, out wynik);
                    if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
                    {
                        identyczne = (zrodlo as ZrodloCieplaNaCWU).CzyIdentyczny(zr as ZrodloCieplaNaCWU);
                    }
                    else
                    {
                        identyczne = (zrodlo as ZrodloCieplaNaCOlubWent).CzyIdentyczny(zr as ZrodloCieplaNaCOlubWent);
                    }
                    if (identyczne)
                    {
                        // Paths are appended straight to the Zrodla list, not through DodajZrodlo,
                        // and they follow the target's existing paths. The target's first path,
                        // which stands for the group, stays the same.
                        foreach (SciezkaZrodlaCiepla szcOpt in zrodlaOpt[i].Zrodla)
                        {
                            zrodlaOpt[j].Zrodla.Add(szcOpt);
                        }
                        if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
                        {
                            optymalizacja.UsunZrodloCieplaNaCWUcicho(i);
                        }
                        else
                        {
                            optymalizacja.UsunZrodloCieplaNaCOiWentCicho(i);
                        }
                        // Group i has been removed, so the inner loop stops.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Brings one list in line with the certificate in three passes: drop paths whose source no
        /// longer resolves, drop groups left empty, then drop paths whose source is no longer
        /// identical to the group's first source. Dropped paths are not put back here; the
        /// parameterless OdswiezZrodlaCiepla re-adds those whose sources are still in the building.
        /// </summary>
        private void OdswiezZrodlaCiepla(PrzeznaczeniaZrodelCiepla przeznaczenie)
        {
            List<ZrodlaCiepla> zrodlaOpt;
            if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
            {
                zrodlaOpt = optymalizacja.ZrodlaCieplaNaCWU;
            }
            else
            {
                zrodlaOpt = optymalizacja.ZrodlaCieplaNaCOiWent;
            }
            foreach(ZrodlaCiepla zrodla in zrodlaOpt)
            {
                // Going backwards keeps the paths not yet visited at their indices if UsunZrodlo
                // shifts the list.
                for(int i=zrodla.Zrodla.Count-1;i>=0;i--)
                {
                    SciezkaZrodlaCiepla szc = zrodla.Zrodla[i];
                    Boolean wynik;
                    // A null lookup result removes the path and logs it as an important message.
                    // Removals in the third pass are not logged.
                    if (Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(szc, null, out wynik)==null)
                    {
                        zrodla.UsunZrodlo(i);
                        Loger.Loguj(String.Format("Usunięto źródło ciepła na {0}", KomunikatOusunieciuZrodlaCiepla(szc)),IstotnosciLogow.WaznaInformacja);
                    }
                }
            }
            // Empty groups are removed by index from the end, after the first pass has finished,
            // because that pass enumerates zrodlaOpt with foreach.
            for (int i = zrodlaOpt.Count - 1; i >= 0; i--)
            {
                if (zrodlaOpt[i].Zrodla.Count == 0)
                {
                    if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
                    {
                        optymalizacja.UsunZrodloCieplaNaCWUcicho(i);
                    }
                    else
                    {
                        optymalizacja.UsunZrodloCieplaNaCOiWentCicho(i);
                    }
                }
            }
            // Every remaining group now holds at least one path that resolved in the first pass,
            // so Zrodla[0] and its lookup are usable here.
            foreach(ZrodlaCiepla zrodla in zrodlaOpt)
            {
                SciezkaZrodlaCiepla szcGl = zrodla.Zrodla[0];
                Boolean wynik;
                ZrodloCiepla zrGl = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(szcGl, null, out wynik);
                // The loop stops at 1: the first path is the reference and is never removed, so a
                // group whose other members all changed keeps only its first path.
                for(int i=zrodla.Zrodla.Count-1;i>0;i--)
                {
                    SciezkaZrodlaCiepla sc = zrodla.Zrodla[i];
                    ZrodloCiepla zr = Program.k_CertyfikatEnergetyczny.ZrodloCieplaPoSciezce(sc, null, out wynik);
                    if (przeznaczenie == PrzeznaczeniaZrodelCiepla.CWU)
                    {
                        if (!(zrGl as ZrodloCieplaNaCWU).CzyIdentyczny(zr as ZrodloCieplaNaCWU))
                        {
                            zrodla.UsunZrodlo(i);
                        }
                    }
                    else
                    {
                        if (!(zrGl as ZrodloCieplaNaCOlubWent).CzyIdentyczny(zr as ZrodloCieplaNaCOlubWent))
                        {
                            zrodla.UsunZrodlo(i);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the Polish description of a removed path for the log. The kind decides the
        /// wording, and room kinds name the room before the unit. Example: a COpomieszczenie path
        /// with source 'K1', room 'P1' and unit 'L1' gives "c.o. 'K1' z pomieszczenia 'P1' lokalu
        /// 'L1'".
        /// </summary>
        private string KomunikatOusunieciuZrodlaCiepla(SciezkaZrodlaCiepla szc)
        {
            if(szc.Rodzaj== RodzajeZrodelCiepla.CWU)
            {
                return String.Format("c.w.u. '{0}' z lokalu '{1}'", szc.Zrodlo, szc.Lokal);
            }
            else if(szc.Rodzaj== RodzajeZrodelCiepla.COlokal)
            {
                return String.Format("c.o. '{0}' z lokalu '{1}'", szc.Zrodlo, szc.Lokal);
            }
            else if (szc.Rodzaj == RodzajeZrodelCiepla.WentylacjaLokal)
            {
                return String.Format("wentylację '{0}' z lokalu '{1}'", szc.Zrodlo, szc.Lokal);
            }
            else if (szc.Rodzaj == RodzajeZrodelCiepla.COpomieszczenie)
            {
                return String.Format("c.o. '{0}' z pomieszczenia '{1}' lokalu '{2}'", szc.Zrodlo, szc.Pomieszczenie, szc.Lokal);
            }
            else if (szc.Rodzaj == RodzajeZrodelCiepla.WentylacjaPomieszczenie)
            {
                return String.Format("wentylację '{0}' z pomieszczenia '{1}' lokalu '{2}'", szc.Zrodlo,szc.Pomieszczenie, szc.Lokal);
            }
            // Any other kind gives an empty description, so the log line then names no source.
            return String.Empty;
        }
        #endregion
    }
}
