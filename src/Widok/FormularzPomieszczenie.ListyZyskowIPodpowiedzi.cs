using System;
namespace ALLARA.Widok
{
	public partial class FormularzPomieszczenie : global::System.Windows.Forms.Form, ALLARA.Widok.KlasaWidoku
	{
        internal void OdswiezListeMLO()
        {
            this.LV_MostkiLinioweOtworu.Items.Clear();
            if (LV_OtworyPrzegrody.SelectedIndices.Count == 1)
            {
                int nrPrzeg = LV_Przegrody.SelectedIndices[0];
                ALLARA.Model.Przegroda przeg = pomieszczenie.Przegrody[nrPrzeg];
                int nrOtw = LV_OtworyPrzegrody.SelectedIndices[0];
                ALLARA.Model.Otwor otw = przeg.Otwory[nrOtw];

                System.Windows.Forms.ListView LV = LV_MostkiLinioweOtworu;
                System.Collections.Generic.List<ALLARA.Model.MostekLiniowy> LMO = otw.MostkiLiniowe;
                LV.Items.Clear();

                System.Windows.Forms.ListViewItem LVI;
                foreach (ALLARA.Model.MostekLiniowy MO in LMO)
                {
                                                  // nazwa
                    LVI = new System.Windows.Forms.ListViewItem(new string[] {     MO.NazwaNapis, 
                                                                                   MO.Typ, 
                                                                                   Math.Round(MO.WspPsi(-1), 3).ToString("0.000"), 
                                                                                   Math.Round(MO.Dlugosc_NUM, 2).ToString("0.00"),
                                                                                   System.Convert.ToString(MO.Udzial) });
                    KlasaBudynkuNFOS klasa;
                    if (this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny) klasa = KlasaBudynkuNFOS.Nieokreslona;
                    else klasa = Program.certyfikat.budynek.KlasaWgNfos;
                    if (klasa != KlasaBudynkuNFOS.Nieokreslona)
                    {
                        decimal maxPsi = FormularzMostekLiniowy.PsiMax(klasa, MO.CzyMostekBalkonowy);
                        LVI.UseItemStyleForSubItems = false;
                        if(MO.WspPsi(-1) > maxPsi)
                            LVI.SubItems[2].ForeColor = System.Drawing.Color.Red;
                        else LVI.SubItems[2].ForeColor = System.Drawing.Color.Green;
                    }
                    LV.Items.Add(LVI);
                }
            }
        }

        private void KontrolkaTTnfos_Enter(object sender, System.EventArgs e)
        {
            KontrolkaTT_Enter(sender, e);
            if (this.klasaBudynku != KlasaBudynkuNFOS.Nieokreslona)
                this.L_TTpowierzchniaNFOS.Visible = true;
        }
        private void KontrolkaTTnfos_Leave(object sender, System.EventArgs e)
        {
            KontrolkaTT_Leave(sender, e);
            if (this.klasaBudynku != KlasaBudynkuNFOS.Nieokreslona)
                this.L_TTpowierzchniaNFOS.Visible = false;
        }

        private void KontrolkaTT_Enter(object sender, System.EventArgs e)
        {
            TSSL.Text = TT.GetToolTip((System.Windows.Forms.Control)sender);
        }

        private void KontrolkaTT_Leave(object sender, System.EventArgs e)
        {
            TSSL.Text = string.Empty;
        }

        private void LV_KategorieZyskow_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            OdswiezListeZrodelZyskow();
        }

        internal void OdswiezListeZrodelZyskow()
        {
            LV_ZrodlaZyskow.Items.Clear();
            if (LV_KategorieZyskow.SelectedIndices.Count == 1)
            {
                string kategoria = this.LV_KategorieZyskow.SelectedItems[0].Text;
                System.Windows.Forms.ListViewItem lvItem;
                foreach (ALLARA.Model.ZrodloZyskow zyski in pomieszczenie.ZrodlaZyskowCiepla)
                {
                    if (CzyKategoriaZyskowZgodna(kategoria, zyski))
                    {
                        lvItem = new System.Windows.Forms.ListViewItem(new string[] {   zyski.Nazwa,
                            zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna).ToString("0.00"), 
                            zyski.CzasWroku().ToString("0.0"), 
                            zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna).ToString("0.00")});
                        LV_ZrodlaZyskow.Items.Add(lvItem);
                    }
                }
            }
        }
        private void OdswiezListeKategoriiZyskow()
        {
            
            const int ilKat = 8;
            decimal[,] tabZyskow = new decimal[ilKat,2];

            foreach (ALLARA.Model.ZrodloZyskow zyski in pomieszczenie.ZrodlaZyskowCiepla)
            {
                if (zyski is ALLARA.Model.ZZludzie) 
                { tabZyskow[0, 0] += zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna); tabZyskow[0, 1] += zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna); }
                else if (zyski is ALLARA.Model.ZZoswietlenie) 
                { tabZyskow[1, 0] += zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna); tabZyskow[1, 1] += zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna);}
                else if (zyski is ALLARA.Model.ZZurzadzenieElektryczne) 
                { tabZyskow[2, 0] += zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna); tabZyskow[2, 1] += zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna);}
                else if (zyski is ALLARA.Model.ZZurzadzenieZsilnikiem) 
                { tabZyskow[3, 0] += zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna); tabZyskow[3, 1] += zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna);}
                else if (zyski is ALLARA.Model.ZZurzadzenieTechnologiczne) 
                { tabZyskow[4, 0] += zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna); tabZyskow[4, 1] += zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna);}
                else if (zyski is ALLARA.Model.ZZciecz) 
                { tabZyskow[5, 0] += zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna); tabZyskow[5, 1] += zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna);}
                else if (zyski is ALLARA.Model.ZZinne)                 
                { tabZyskow[6, 0] += zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna); tabZyskow[6, 1] += zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna);}
                tabZyskow[ilKat-1, 0] += zyski.Cieplo(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna);
                tabZyskow[ilKat-1, 1] += zyski.Zyski(this.typLokalu == TypyLokali.NieogrzewanyNiemieszkalny ? Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego : pomieszczenie.TemperaturaWewnetrzna);
            }
            int i;
            for (i = 0; i < ilKat; i++)
            {
                LV_KategorieZyskow.Items[i].SubItems[1].Text = tabZyskow[i,0].ToString("0.00");
                LV_KategorieZyskow.Items[i].SubItems[2].Text = tabZyskow[i,1].ToString("0.00");
            }
        }

        private bool CzyKategoriaZyskowZgodna(string kategoria, ALLARA.Model.ZrodloZyskow zrodlo)
        {
            if ((kategoria == "ludzie" && zrodlo is ALLARA.Model.ZZludzie)
             || (kategoria == "oświetlenie" && zrodlo is ALLARA.Model.ZZoswietlenie)
             || (kategoria == "urządzenia elektryczne" && zrodlo is ALLARA.Model.ZZurzadzenieElektryczne)
             || (kategoria == "urządzenia z silnikami elektrycznymi" && zrodlo is ALLARA.Model.ZZurzadzenieZsilnikiem)
             || (kategoria == "urządzenia technologiczne" && zrodlo is ALLARA.Model.ZZurzadzenieTechnologiczne)
             || (kategoria == "ciecze" && zrodlo is ALLARA.Model.ZZciecz)
             || (kategoria == "inne" && zrodlo is ALLARA.Model.ZZinne)
                )
                return true;
            else return false;
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
