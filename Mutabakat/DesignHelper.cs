/*
 * Builds the HTML body of a reconciliation letter. The public methods load the branch's parameter
 * row once, pick a stored design by type and balance sign (or the shipped file from FileHelper),
 * and pass it to TasarimDoldur. TasarimDoldur works out the period and fills fixed ${Key}
 * placeholders with HTML-escaped values. It then fills or removes the stamp block and finally runs
 * up to five stored custom queries for the placeholders still present. Every database call opens
 * its own connection from BaglantiCumlesi.
 */
namespace Mutabakat
{
    using MutabakatDAL.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;

    /// <summary>
    /// Şubenin _Lannezo_Mutabakat_Parametreler satırında saklanan mektup tasarımlarını okur ve
    /// ${Alan} yer tutucularını cari, şirket ve özel parametre değerleriyle doldurur.
    /// ${FirmaLogosu} ve ${FirmaImzasi} olduğu gibi bırakılır (Fonksiyonlar değiştirir).
    /// </summary>
    public static class DesignHelper
    {
        /// <summary>
        /// tr-TR gives Turkish month names for MMMM and Turkish number formatting, e.g. 1234.5m
        /// with n2 becomes "1.234,50".
        /// </summary>
        private static readonly CultureInfo Tr = new CultureInfo("tr-TR");

        /// <summary>
        /// Each call reads the parameter row again, so a design saved meanwhile is used at once.
        /// </summary>
        public static string ReadBaBsTasarim() => TasarimOku(ParametreSatiri(), "txtBaBsTasarim", FileHelper.ReadBaBsTasarim);
        public static string ReadCariHesapAlacakTasarim() => TasarimOku(ParametreSatiri(), "txtCariHesapAlacakTasarim", FileHelper.ReadCariHesapAlacakTasarim);
        public static string ReadCariHesapBorcTasarim() => TasarimOku(ParametreSatiri(), "txtCariHesapBorcTasarim", FileHelper.ReadCariHesapBorcTasarim);
        public static string ReadCariHesapAlacakDenetimTasarim() => TasarimOku(ParametreSatiri(), "txtCariHesapAlacakDenetimTasarim", FileHelper.ReadCariHesapAlacakDenetimTasarim);
        public static string ReadCariHesapBorcDenetimTasarim() => TasarimOku(ParametreSatiri(), "txtCariHesapBorcDenetimTasarim", FileHelper.ReadCariHesapBorcDenetimTasarim);

        /// <summary>
        /// BaBs için Ba/Bs tasarımı; cari hesapta bakiye (Borç - Alacak) eksiyse Alacak, değilse Borç
        /// tasarımı. evrakGerekli ise ${KaseImzaAlani} kaşe/imza satırlarıyla dolar. onizleme ise
        /// özel parametre sorguları çalıştırılmaz, yer tutucuları kalır.
        /// </summary>
        public static string GetMailContent(MutabakatTipi tip, GonderimBilgisi gonderimBilgisi, DateTime bazTarihi, bool evrakGerekli, bool onizleme)
        {
            // One row serves both the design choice and the custom queries, so both see the same
            // values.
            var satir = ParametreSatiri();
            string tasarim;
            // Only BaBs ignores the balance. Borç 100 and Alacak 250 give −150, so the Alacak
            // design is used; a zero balance takes the Borç design.
            if (tip == MutabakatTipi.BaBs)
                tasarim = TasarimOku(satir, "txtBaBsTasarim", FileHelper.ReadBaBsTasarim);
            else if (gonderimBilgisi.BorcBakiye - gonderimBilgisi.AlacakBakiye < 0)
                tasarim = TasarimOku(satir, "txtCariHesapAlacakTasarim", FileHelper.ReadCariHesapAlacakTasarim);
            else
                tasarim = TasarimOku(satir, "txtCariHesapBorcTasarim", FileHelper.ReadCariHesapBorcTasarim);
            // A null row makes TasarimDoldur skip every custom query, so a preview keeps
            // ${DesignParamN} visible.
            return TasarimDoldur(tasarim, tip, gonderimBilgisi, bazTarihi, evrakGerekli, onizleme ? null : satir);
        }

        /// <summary>
        /// Bağımsız denetim mektubu (her zaman evrak olarak gider, kaşe/imza alanı dolar).
        /// </summary>
        public static string GetMailContentWithIndependent(GonderimBilgisi gonderimBilgisi, DateTime bazTarihi, bool onizleme)
        {
            var satir = ParametreSatiri();
            var tasarim = gonderimBilgisi.BorcBakiye - gonderimBilgisi.AlacakBakiye < 0
                ? TasarimOku(satir, "txtCariHesapAlacakDenetimTasarim", FileHelper.ReadCariHesapAlacakDenetimTasarim)
                : TasarimOku(satir, "txtCariHesapBorcDenetimTasarim", FileHelper.ReadCariHesapBorcDenetimTasarim);
            // Passing CariHesap gives the year-to-date period.
            return TasarimDoldur(tasarim, MutabakatTipi.CariHesap, gonderimBilgisi, bazTarihi, true, onizleme ? null : satir);
        }

        /// <summary>
        /// Yer tutucuları doldurur. parametreSatiri null değilse, tasarımda geçen ${DesignParam1}..${DesignParam5}
        /// (ya da ${açıklama}) için o satırdaki sorgular şirket veritabanında çalıştırılır.
        /// </summary>
        public static string TasarimDoldur(string html, MutabakatTipi tip, GonderimBilgisi gb, DateTime bazTarihi, bool kaseImzaAlani, DataRow parametreSatiri)
        {
            DateTime donemBaslangic, donemBitis;
            string donem;
            // Both BaBs bounds must be set; with only one, the previous-month rule applies.
            if (tip == MutabakatTipi.BaBs && gb.BaBsBaslangic.HasValue && gb.BaBsBitis.HasValue)
            {
                donemBaslangic = gb.BaBsBaslangic.Value.Date;
                donemBitis = gb.BaBsBitis.Value.Date;
                donem = donemBaslangic.ToString("dd MMMM yyyy", Tr) + " ile " + donemBitis.ToString("dd MMMM yyyy", Tr) + " arası";
            }
            else if (tip == MutabakatTipi.BaBs)
            {
                // Dönem verilmemişse baz tarihinden bir önceki ay.
                var oncekiAy = bazTarihi.AddMonths(-1);
                // A base date in January gives 1–31 December of the previous year;
                // AddMonths(1).AddDays(-1) always lands on the month's last day.
                donemBaslangic = new DateTime(oncekiAy.Year, oncekiAy.Month, 1);
                donemBitis = donemBaslangic.AddMonths(1).AddDays(-1);
                donem = donemBaslangic.ToString("MMMM yyyy", Tr);
            }
            else
            {
                // Current-account letters cover 1 January of the base year up to the base date,
                // time dropped.
                donemBaslangic = new DateTime(bazTarihi.Year, 1, 1);
                donemBitis = bazTarihi.Date;
                donem = donemBitis.ToString("dd.MM.yyyy", Tr);
            }
            // Positive means the customer owes; ${Bakiye} shows the absolute amount and
            // ${BorcAlacak} carries the sign.
            var bakiye = gb.BorcBakiye - gb.AlacakBakiye;
            var degerler = new Dictionary<string, string>
            {
                ["Tarih"] = DateTime.Today.ToString("dd.MM.yyyy", Tr),
                ["BazTarihi"] = bazTarihi.ToString("dd.MM.yyyy", Tr),
                ["FirmaUnvani"] = _eSessions.txtFirmaUnvani,
                ["CariKodu"] = gb.CariKodu,
                ["CariAdi"] = gb.CariAdi,
                ["CariAdres"] = gb.CariAdres,
                ["CariIl"] = gb.CariIl,
                ["CariIlce"] = gb.CariIlce,
                ["VergiDairesi"] = gb.VergiDairesi,
                ["VergiNo"] = gb.VergiNo,
                ["Telefon"] = gb.Telefon,
                ["Faks"] = gb.Faks,
                ["Mail"] = gb.Mail,
                ["Bakiye"] = Math.Abs(bakiye).ToString("n2", Tr) + " TL",
                ["BakiyeYaziyla"] = Yaziyla(bakiye),
                ["BorcAlacak"] = bakiye < 0 ? "Alacak" : "Borç",
                ["Donem"] = donem,
                ["DonemBaslangic"] = donemBaslangic.ToString("dd.MM.yyyy", Tr),
                ["DonemBitis"] = donemBitis.ToString("dd.MM.yyyy", Tr),
                ["BaBelgeSayisi"] = gb.BaBelgeSayisi.ToString(Tr),
                ["BaTutar"] = gb.BaTutar.ToString("n2", Tr) + " TL",
                ["BaTutarYaziyla"] = Yaziyla(gb.BaTutar),
                ["BsBelgeSayisi"] = gb.BsBelgeSayisi.ToString(Tr),
                ["BsTutar"] = gb.BsTutar.ToString("n2", Tr) + " TL",
                ["BsTutarYaziyla"] = Yaziyla(gb.BsTutar),
                ["BagimsizKurulAdi"] = _eSessions.txtBagimsizKurulAdi,
                ["BagimsizKurulAdresi"] = _eSessions.txtBagimsizKurulAdresi,
                ["BagimsizKurulFax"] = _eSessions.txtBagimsizKurulFax,
                ["TasarimMail1"] = _eSessions.txtTasarimMail1,
                ["TasarimMail2"] = _eSessions.txtTasarimMail2,
                ["TasarimFax1"] = _eSessions.txtTasarimFax1,
                ["TasarimFax2"] = _eSessions.txtTasarimFax2,
            };
            // Matching is exact and case-sensitive, so ${tarih} stays unfilled; null values become
            // empty through Kacis.
            foreach (var deger in degerler)
                html = html.Replace("${" + deger.Key + "}", Kacis(deger.Value));
            // Added after the escaping loop because this block is markup; when false the
            // placeholder is removed.
            html = html.Replace("${KaseImzaAlani}", kaseImzaAlani
                ? "<p style=\"text-align:right;margin-right:150px\">Kaşe:<br />Ad Soyad:<br />İmza:<br />Tarih:</p>" : "");

            for (int i = 1; i <= 5 && parametreSatiri != null; i++)
            {
                // Built-in keys are already replaced, so a description equal to one of them finds
                // nothing and only ${DesignParamN} can trigger its query.
                var aciklama = Kolon(parametreSatiri, "txtDesignParam" + i + "Desc").Trim();
                var sorgu = Kolon(parametreSatiri, "txtDesignParam" + i + "Query");
                var yerTutucular = new List<string> { "${DesignParam" + i + "}" };
                if (aciklama.Length > 0)
                    yerTutucular.Add("${" + aciklama + "}");
                // A blank query or one with no placeholder left in the HTML costs no database
                // round trip.
                if (string.IsNullOrWhiteSpace(sorgu) || !yerTutucular.Exists(html.Contains))
                    continue;
                var sonuc = Kacis(OzelParametreSorgula(sorgu, gb, donemBaslangic, donemBitis));
                foreach (var yerTutucu in yerTutucular)
                    html = html.Replace(yerTutucu, sonuc);
            }
            return html;
        }

        /// <summary>
        /// Özel parametre sorgusunu frmCustomParameter'daki testle aynı parametrelerle çalıştırır;
        /// ilk satırın ilk hücresini döner (satır yoksa boş).
        /// </summary>
        private static string OzelParametreSorgula(string sorgu, GonderimBilgisi gb, DateTime donemBaslangic, DateTime donemBitis)
        {
            // A rejected query throws InvalidOperationException, which propagates out of
            // TasarimDoldur and the GetMailContent methods.
            var kontrol = SqlParseHelper.SqlParseSelectControl(sorgu);
            if (!kontrol.Success)
                throw new InvalidOperationException("Özel parametre sorgusunda hata: " + kontrol.ErrorMessage);
            using (var baglanti = new SqlConnection(BaglantiCumlesi()))
            using (var komut = new SqlCommand(sorgu, baglanti))
            {
                baglanti.Open();
                // The stored query may use any of these five names. Null code or tax number is
                // sent as an empty string, since AddWithValue with null leaves the parameter
                // without a value.
                komut.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                komut.Parameters.AddWithValue("@CariKod", gb.CariKodu ?? "");
                komut.Parameters.AddWithValue("@VergiNo", gb.VergiNo ?? "");
                komut.Parameters.AddWithValue("@DonemBaslangic", donemBaslangic);
                komut.Parameters.AddWithValue("@DonemBitis", donemBitis);
                // No rows gives null and a NULL cell gives DBNull; both become empty. Other values
                // use tr-TR, so 12.5m becomes "12,5".
                var sonuc = komut.ExecuteScalar();
                return sonuc == null || sonuc == DBNull.Value ? "" : Convert.ToString(sonuc, Tr);
            }
        }

        /// <summary>
        /// Swaps the literal default catalog text for the company database; the match is
        /// case-sensitive, and a string without that text is used unchanged.
        /// </summary>
        private static string BaglantiCumlesi() => _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);

        /// <summary>Şubenin parametre satırı; yoksa null.</summary>
        private static DataRow ParametreSatiri()
        {
            using (var baglanti = new SqlConnection(BaglantiCumlesi()))
            using (var komut = new SqlCommand("SELECT TOP 1 * FROM [dbo].[_Lannezo_Mutabakat_Parametreler] WHERE SubeKodu = @SubeKodu", baglanti))
            {
                komut.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                var tablo = new DataTable();
                // Fill opens and closes the connection itself, and the row stays readable after
                // disposal.
                new SqlDataAdapter(komut).Fill(tablo);
                return tablo.Rows.Count > 0 ? tablo.Rows[0] : null;
            }
        }

        /// <summary>
        /// Saklanan tasarım, kaydederken yapılan harf dönüşümü geri alınarak; boşsa varsayılan dosya.
        /// </summary>
        private static string TasarimOku(DataRow satir, string kolon, Func<string> varsayilan)
        {
            // No row, a missing column or NULL all fall back to the shipped file.
            var metin = satir == null ? "" : Kolon(satir, kolon);
            return string.IsNullOrWhiteSpace(metin) ? varsayilan() : TrkHelper.ReplaceToOriginal(metin);
        }

        /// <summary>
        /// Checking Contains first lets a table without the column read as empty instead of
        /// throwing.
        /// </summary>
        private static string Kolon(DataRow satir, string kolon) =>
            satir.Table.Columns.Contains(kolon) && !satir.IsNull(kolon) ? satir[kolon].ToString() : "";

        /// <summary>Tutarın yazıyla karşılığı (işaretsiz), örn. 1234,50 → "BİNİKİYÜZOTUZDÖRT, ELLİ".</summary>
        private static string Yaziyla(decimal tutar)
        {
            // Invariant "0.00" fixes a dot separator and two decimals with the sign dropped:
            // −1234.5 becomes "1234.50".
            var yazi = Methods.getMoneyToTrString(Math.Abs(tutar).ToString("0.00", CultureInfo.InvariantCulture)).Trim().TrimEnd(',').Trim();
            return yazi.Length == 0 ? "SIFIR" : yazi;
        }

        /// <summary>
        /// &amp; goes first; otherwise the &amp;lt; produced for &lt; would become &amp;amp;lt;.
        /// </summary>
        private static string Kacis(string metin) =>
            (metin ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
    }
}
