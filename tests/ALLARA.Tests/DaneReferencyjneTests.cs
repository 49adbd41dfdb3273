/*
 * Checks that the installer writes the reference-data files and that the main program then loads
 * them back into its tables. The installer's Main runs first on the data directory and must return
 * 0. Only then is the main program's private static populating method invoked, so the tables are
 * read after both steps. The test checks one material's values and parent group, that each listed
 * table has rows, and that a known weather station is in the user's environmental data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ALLARA.Tests
{
    public class DaneReferencyjneTests
    {
        [Fact]
        public void PlikiDanychReferencyjnychWracajaDoTabelPrzezKodProgramu()
        {
            string dane = Pomocnicy.KatalogDanych();
            Assert.Equal(0, ALLARA.InstalujDane.Program.Main(new[] { dane }));

            // The method is non-public and static, so it is reached by reflection with no target
            // and no arguments. If it is renamed, GetMethod returns null and the call throws.
            typeof(ALLARA.Program).GetMethod("SpopulujBazyDanych", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            DataTable materialy = ALLARA.Program.BazaDanych.Tables[Konfiguracja.TabelaMaterialy];
            DataRow welna = materialy.Select(Konfiguracja.PoleNazwaMaterialu_TabelaMaterialy + " = 'Wełna mineralna'")[0];
            // The cast unboxes the cell, so the column must hold a float. The comparison is exact,
            // so the stored value must be exactly 0.040f.
            Assert.Equal(0.040f, (float)welna[Konfiguracja.PoleLambdaSrednioWilgotne_TabelaMaterialy]);
            Assert.True((bool)welna[Konfiguracja.PoleIzolacyjny_TabelaMaterialy]);
            Assert.NotEmpty(welna.GetParentRows(Konfiguracja.RelacjaGrupaMaterialow_Materialy));

            foreach (string tabela in new[] { Konfiguracja.TabelaPrzegrodyTypowe, Konfiguracja.TabelaWarstwy, Konfiguracja.TabelaMostkiLiniowe,
                Konfiguracja.TabelaPomieszczeniaTypowe, Konfiguracja.TabelaKotly, Konfiguracja.TabelaStacjeMeteorologiczneAudyt,
                Konfiguracja.TabelaRodzajePaliw, Konfiguracja.TabelaPaliwa, Konfiguracja.TabelaGrupyTaryfoweEE, Konfiguracja.TabelaTaryfyEE,
                Konfiguracja.TabelaGrupyTaryfoweGaz, Konfiguracja.TabelaTaryfyGaz, Konfiguracja.TabelaStolarkaTypowa })
                Assert.NotEmpty(ALLARA.Program.BazaDanych.Tables[tabela].Rows);

            DataTable stacje = ALLARA.Program.BazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaStacjeMeteorologiczne];
            Assert.Contains(stacje.Rows.Cast<DataRow>(), r => (string)r[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne] == "Warszawa Okęcie");
        }
    }
}
