/*
 * Feeds literal JSON replies through the matching RespReader method and checks one scalar field,
 * one converted date or number where the reply has one, and the length of each array, so a renamed
 * key shows up as a null or a wrong count. Empty objects inside arrays are enough, since only
 * element counts are asserted. The last three tests cover the null outcomes: no response key,
 * empty text, and an array key left out.
 */
using System;
using GalmeNo;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// One reply per service, read through RespReader as a caller reads it, then the error paths
    /// that the reader and the envelopes rest on.
    /// </summary>
    public class RespReaderTests
    {
        [Fact]
        public void ReadsST002()
        {
            // The "esito" key sits beside "response" and plays no part in what the reader returns.
            // The date goes through the year-month-day rule that ConversionTests pins, giving 9
            // March 1975.
            RespST002 r = RespReader.readST002("""{"esito":"OK","response":{"nome":"MARIO","nascitaData":"1975-03-09"}}""");
            Assert.Equal("MARIO", r.nome);
            Assert.Equal(new DateTime(1975, 3, 9), r.nascitaDataAsDate());
        }

        [Fact]
        public void ReadsST003()
        {
            // From here on the envelopes carry only "response", which shows that the reader needs
            // no other key.
            RespST003 r = RespReader.readST003("""{"response":{"cittadinanza1Stato":"ITALIA","cittadinanza1DataValidita":"2000-01-02"}}""");
            Assert.Equal("ITALIA", r.cittadinanza1Stato);
            Assert.Equal(new DateTime(2000, 1, 2), r.cittadinanza1DataValiditaAsDate());
        }

        [Fact]
        public void ReadsST004()
        {
            RespST004 r = RespReader.readST004("""{"response":{"esistenteInVita":"S","dataDecesso":"2020-05-06"}}""");
            Assert.Equal("S", r.esistenteInVita);
            Assert.Equal(new DateTime(2020, 5, 6), r.dataDecessoAsDate());
        }

        [Fact]
        public void ReadsST005()
        {
            RespST005 r = RespReader.readST005("""{"response":{"statoLibero":"N","codiceFiscaleValidita":"2010-10-10"}}""");
            Assert.Equal("N", r.statoLibero);
            Assert.Equal(new DateTime(2010, 10, 10), r.codiceFiscaleValiditaAsDate());
        }

        [Fact]
        public void ReadsST006()
        {
            // The soggetto array holds one filled object and one empty one; both become elements,
            // so the length is 2 and an empty object is not skipped.
            RespST006 r = RespReader.readST006("""{"response":{"tipoLegameSoggetto":"1","dataDecorrenzaLegameSoggetto":"2001-02-03","soggetto":[{"nome":"ANNA"},{}]}}""");
            Assert.Equal("1", r.tipoLegameSoggetto);
            Assert.Equal(new DateTime(2001, 2, 3), r.dataDecorrenzaLegameSoggettoAsDate());
            Assert.Equal(2, r.soggetto.Length);
        }

        [Fact]
        public void ReadsST007()
        {
            RespST007 r = RespReader.readST007("""{"response":{"motivoCancellazione":"1","morteData":"2019-12-31"}}""");
            Assert.Equal("1", r.motivoCancellazione);
            Assert.Equal(new DateTime(2019, 12, 31), r.morteDataAsDate());
        }

        [Fact]
        public void ReadsST008()
        {
            RespST008 r = RespReader.readST008("""{"response":{"cognomeConiuge":"BIANCHI","matrimonioData":"1999-06-12"}}""");
            Assert.Equal("BIANCHI", r.cognomeConiuge);
            Assert.Equal(new DateTime(1999, 6, 12), r.matrimonioDataAsDate());
        }

        [Fact]
        public void ReadsST009()
        {
            RespST009 r = RespReader.readST009("""{"response":{"nomeConiuge":"LUCIA","morteConiugeData":"2015-11-02"}}""");
            Assert.Equal("LUCIA", r.nomeConiuge);
            Assert.Equal(new DateTime(2015, 11, 2), r.morteConiugeDataAsDate());
        }

        [Fact]
        public void ReadsST010()
        {
            RespST010 r = RespReader.readST010("""{"response":{"nomePadre":"GIUSEPPE","nascitaDataPadre":"1950-01-31"}}""");
            Assert.Equal("GIUSEPPE", r.nomePadre);
            Assert.Equal(new DateTime(1950, 1, 31), r.nascitaDataPadreAsDate());
        }

        [Fact]
        public void ReadsST011()
        {
            RespST011 r = RespReader.readST011("""{"response":{"nomeMadre":"MARIA","nascitaDataMadre":"1952-07-09"}}""");
            Assert.Equal("MARIA", r.nomeMadre);
            Assert.Equal(new DateTime(1952, 7, 9), r.nascitaDataMadreAsDate());
        }

        [Fact]
        public void ReadsST012()
        {
            // dataEstrazione is a UTC timestamp rather than a plain date, so it goes through the
            // timestamp rule and yields exactly 10:30:00; the three empty objects give three
            // elements.
            RespST012 r = RespReader.readST012("""{"response":{"codiceFiscale":"RSSMRA75C09H501A","dataEstrazione":"2021-06-01T10:30:00Z","indirizziDigitali":[{},{},{}]}}""");
            Assert.Equal("RSSMRA75C09H501A", r.codiceFiscale);
            Assert.Equal(new DateTime(2021, 6, 1, 10, 30, 0), r.dataEstrazioneAsDate());
            Assert.Equal(3, r.indirizziDigitali.Length);
        }

        [Fact]
        public void ReadsST013()
        {
            // The amount arrives as the string "12345.67", not a JSON number, and the AsNumber
            // converter turns it into 12345.67; Assert.Single requires Ridotto to hold exactly one
            // element.
            RespST013 r = RespReader.readST013("""{"response":{"CodiceFiscaleDichiarante":"RSSMRA75C09H501A","OrdinarioISEEOrdinarioValoriISEE":"12345.67","OrdinarioNucleoFamiliareComponente":[{},{}],"Ridotto":[{}]}}""");
            Assert.Equal("RSSMRA75C09H501A", r.CodiceFiscaleDichiarante);
            Assert.Equal(12345.67, r.OrdinarioISEEOrdinarioValoriISEEAsNumber());
            Assert.Equal(2, r.OrdinarioNucleoFamiliareComponente.Length);
            Assert.Single(r.Ridotto);
        }

        [Fact]
        public void ReadsST014()
        {
            RespST014 r = RespReader.readST014("""{"response":{"TipoIndicatore":"ORDINARIO","ISE":"20000.5"}}""");
            Assert.Equal("ORDINARIO", r.TipoIndicatore);
            Assert.Equal(20000.5, r.ISEAsNumber());
        }

        [Fact]
        public void ReadsST015()
        {
            // ST015 to ST017 are only checked for a non-null reply, because an empty response
            // object still builds an instance; that is what tells an empty payload apart from a
            // missing one.
            Assert.NotNull(RespReader.readST015("""{"response":{}}"""));
        }

        [Fact]
        public void ReadsST016()
        {
            Assert.NotNull(RespReader.readST016("""{"response":{}}"""));
        }

        [Fact]
        public void ReadsST017()
        {
            Assert.NotNull(RespReader.readST017("""{"response":{}}"""));
        }

        [Fact]
        public void ReadsST020()
        {
            // Only idANPR is asserted, and idOperazioneANPR is read but not checked.
            RespST020 r = RespReader.readST020("""{"response":{"idANPR":"AB12345CD","idOperazioneANPR":"99"}}""");
            Assert.Equal("AB12345CD", r.idANPR);
        }

        [Fact]
        public void ReadsST021()
        {
            Assert.Equal(2, RespReader.readST021("""{"response":{"patenti":[{},{}]}}""").patenti.Length);
        }

        [Fact]
        public void ReadsST022()
        {
            // Each array key fills its own member, so the counts of 3 and 1 show that the two
            // lists stay apart.
            RespST022 r = RespReader.readST022("""{"response":{"veicoli":[{},{},{}],"unitaDaDiporto":[{}]}}""");
            Assert.Equal(3, r.veicoli.Length);
            Assert.Single(r.unitaDaDiporto);
        }

        [Fact]
        public void ReadsST025()
        {
            Assert.Equal(2, RespReader.readST025("""{"response":{"imprese":[{},{}]}}""").imprese.Length);
        }

        [Fact]
        public void ReadsST026()
        {
            // The registration date uses day/month/year, so "05/03/2019" gives 5 March 2019. The
            // last array holds plain strings, and index 2 reading "C" confirms their order is
            // kept.
            RespST026 r = RespReader.readST026("""{"response":{"DatiIdentificativi_Denominazione":"ROSSI SRL","DatiIdentificativi_DataIscrizioneRi":"05/03/2019","Licenza":[{},{}],"InfoPatrimonialiFinanziarie_FondoConsortile_Descrizione":["A","B","C"]}}""");
            Assert.Equal("ROSSI SRL", r.DatiIdentificativi_Denominazione);
            Assert.Equal(new DateTime(2019, 3, 5), r.DatiIdentificativi_DataIscrizioneRiAsDate());
            Assert.Equal(2, r.Licenza.Length);
            Assert.Equal("C", r.InfoPatrimonialiFinanziarie_FondoConsortile_Descrizione[2]);
        }

        [Fact]
        public void ReadsST027()
        {
            Assert.Equal(2, RespReader.readST027("""{"response":{"Dati":[{},{}]}}""").Dati.Length);
        }

        [Fact]
        public void ReadsST028()
        {
            // The codes array is compared whole against a string array, so both its order and its
            // content must match; the ISEE string "9876.5" converts to 9876.5.
            RespST028 r = RespReader.readST028("""{"response":{"TipoIndicatore":"CORRENTE","ISEE":"9876.5","CodiciOmissioneDifformita":["X1","X2"]}}""");
            Assert.Equal("CORRENTE", r.TipoIndicatore);
            Assert.Equal(9876.5, r.ISEEAsNumber());
            Assert.Equal(new[] { "X1", "X2" }, r.CodiciOmissioneDifformita);
        }

        [Fact]
        public void ReadsST029()
        {
            RespST029 r = RespReader.readST029("""{"response":{"idRichiesta":"R1","soggetti":[{},{}]}}""");
            Assert.Equal("R1", r.idRichiesta);
            Assert.Equal(2, r.soggetti.Length);
        }

        [Fact]
        public void ReadsST030()
        {
            // frequentante and annoCorso arrive as a JSON boolean and a JSON number and are
            // asserted directly, with no AsNumber step.
            RespST030 r = RespReader.readST030("""{"response":{"frequentante":true,"codiceMeccanografico":"RMIC000001","annoCorso":3}}""");
            Assert.Equal("RMIC000001", r.codiceMeccanografico);
            Assert.True(r.frequentante);
            Assert.Equal(3, r.annoCorso);
        }

        [Fact]
        public void ReadsST031()
        {
            // esitoFrequenza is likewise a JSON number, compared as the integer 1.
            RespST031 r = RespReader.readST031("""{"response":{"frequentante":true,"percorsoStudi":"LICEO","esitoFrequenza":1}}""");
            Assert.Equal("LICEO", r.percorsoStudi);
            Assert.Equal(1, r.esitoFrequenza);
        }

        [Fact]
        public void ReadsST032()
        {
            RespST032 r = RespReader.readST032("""{"response":{"presenzaTitoli":true,"listaTitoli":[{},{}]}}""");
            Assert.True(r.presenzaTitoli);
            Assert.Equal(2, r.listaTitoli.Length);
        }

        [Fact]
        public void ReadsST033()
        {
            RespST033 r = RespReader.readST033("""{"response":{"presenzaTitoli":true,"listaTitoli":[{}]}}""");
            Assert.True(r.presenzaTitoli);
            Assert.Single(r.listaTitoli);
        }

        [Fact]
        public void ReadsST034()
        {
            // The bulk replies ST034 to ST036 share idRichiesta and risposteMassive, and each test
            // uses its own id and count.
            RespST034 r = RespReader.readST034("""{"response":{"idRichiesta":"R34","risposteMassive":[{},{}]}}""");
            Assert.Equal("R34", r.idRichiesta);
            Assert.Equal(2, r.risposteMassive.Length);
        }

        [Fact]
        public void ReadsST035()
        {
            RespST035 r = RespReader.readST035("""{"response":{"idRichiesta":"R35","risposteMassive":[{}]}}""");
            Assert.Equal("R35", r.idRichiesta);
            Assert.Single(r.risposteMassive);
        }

        [Fact]
        public void ReadsST036()
        {
            RespST036 r = RespReader.readST036("""{"response":{"idRichiesta":"R36","risposteMassive":[{},{},{}]}}""");
            Assert.Equal("R36", r.idRichiesta);
            Assert.Equal(3, r.risposteMassive.Length);
        }

        [Fact]
        public void ReadsST037()
        {
            // residenzaNumeroCivicoDettaglio is a nested object; an empty one still deserialises
            // to a non-null instance, which NotNull checks.
            RespST037 r = RespReader.readST037("""{"response":{"cognome":"ROSSI","residenzaDataDecorrenza":"2012-04-01","residenzaNumeroCivicoDettaglio":{}}}""");
            Assert.Equal("ROSSI", r.cognome);
            Assert.Equal(new DateTime(2012, 4, 1), r.residenzaDataDecorrenzaAsDate());
            Assert.NotNull(r.residenzaNumeroCivicoDettaglio);
        }

        [Fact]
        public void ReadsST038()
        {
            RespST038 r = RespReader.readST038("""{"response":{"idOperazioneANPR":"OP38","soggetti":[{},{}]}}""");
            Assert.Equal("OP38", r.idOperazioneANPR);
            Assert.Equal(2, r.soggetti.Length);
        }

        [Fact]
        public void ReadsST039()
        {
            // rispostaANPR is a plain string, and dataDecesso follows the year-month-day rule,
            // giving 15 August 2022.
            RespST039 r = RespReader.readST039("""{"response":{"rispostaANPR":"OK","dataDecesso":"2022-08-15"}}""");
            Assert.Equal("OK", r.rispostaANPR);
            Assert.Equal(new DateTime(2022, 8, 15), r.dataDecessoAsDate());
        }

        [Fact]
        public void ReplyWithoutResponseGivesNull()
        {
            // A well-formed envelope without "response" is not null itself, but its payload member
            // stays null, so the reader returns null without throwing.
            Assert.Null(RespReader.readST002("""{"esito":"KO"}"""));
        }

        [Fact]
        public void EmptyReplyGivesNull()
        {
            // JsonConvert turns an empty text into a null envelope, and the reader's
            // null-conditional access returns null instead of dereferencing it.
            Assert.Null(RespReader.readST002(""));
        }

        [Fact]
        public void AbsentArrayKeyStaysNull()
        {
            // An absent array key leaves the member null rather than an empty array, so callers
            // must check soggetto for null before reading its length.
            Assert.Null(RespReader.readST006("""{"response":{"nome":"MARIO"}}""").soggetto);
        }
    }
}
