/*
 * Builds a UBL Invoice XML document with a Croatian fiscal extension block from a Dokument, its
 * Stavka lines and the issuing Tvrtka. Every amount comes from CalcLine. GenerateMinimalXml calls
 * it once per line for the document totals, then again for each InvoiceLine. BuildTaxTotals calls
 * it for the per-rate subtotals, and BuildHRTaxDistribution calls it for the exempt groups, so all
 * figures rest on the same rounded values. Whether lines are exempt and whether prices include VAT
 * is decided once from the Tvrtka by IsVatSystem and IsSaMode, and the result is passed down to
 * every step.
 */
using System.Xml.Linq;
using System;

namespace Service_Manager.Fiskalizacija_2._0.ERacun
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.Globalization;
    using Service_Manager.Fiskalizacija_2._0.ERacun;

    public static class ERacunBuilder
    {
        /// <summary>
        /// UBL and Croatian extension namespaces. GenerateMinimalXml declares each one with a
        /// prefix on the root, so elements built with them serialize as cac:, cbc:, ext:, hrac: and
        /// hrbc:.
        /// </summary>
        private static readonly XNamespace ns = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        private static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private static readonly XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        private static readonly XNamespace ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        private static readonly XNamespace hrac = "urn:mfin.gov.hr:schema:xsd:HRExtensionAggregateComponents-1";
        private static readonly XNamespace hrbc = "urn:mfin.gov.hr:schema:xsd:HRExtensionBasicComponents-1";

        /// <summary>
        /// Parses a decimal that may use a comma or a dot as the decimal separator. Null, empty or
        /// blank input gives 0, and anything left over that is not a number makes decimal.Parse
        /// throw FormatException.
        /// </summary>
        public static decimal NormalizeDecimal(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return 0m;

            input = input.Trim().Replace(" ", "");
            input = input.Trim().Replace("%", "");

            // When both separators appear, dots are taken as thousands separators: "1.234,56"
            // becomes "1234.56" and parses as 1234.56. With only a comma, "12,5 %" loses its space
            // and percent sign above and becomes "12.5".
            if (input.Contains(".") && input.Contains(","))
            {
                input = input.Replace(".", "").Replace(",", ".");
            }
            else
            {
                input = input.Replace(",", ".");
            }

            return decimal.Parse(input, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Maps a free-text unit of measure to a UBL unitCode. The comparison happens after
        /// trimming and upper-casing, so "kom " and "KOM" match. Blank input and any unlisted unit
        /// fall back to "H87", the same code the piece-like units get.
        /// </summary>
        public static string GetUnitCode(string jm)
        {
            if (string.IsNullOrWhiteSpace(jm))
                return "H87";

            switch (jm.Trim().ToUpperInvariant())
            {
                case "KOM":
                case "KOMAD":
                case "KOMADA":
                case "KPL":
                case "KPL.":
                case "DAN":
                    return "H87";

                case "H":
                case "SAT":
                case "SATI":
                    return "HUR";

                case "KG":
                case "KILOGRAM":
                    return "KGM";

                case "L":
                case "LIT":
                case "LITAR":
                case "LITRA":
                    return "LTR";

                case "M":
                case "METAR":
                    return "MTR";

                case "M2":
                    return "MTK";

                default:
                    return "H87";
            }
        }

        /// <summary>
        /// Rounds to cents with halves going away from zero: 2.345 becomes 2.35 and -2.345 becomes
        /// -2.35, where the default banker's rounding would give 2.34. Every amount in the invoice
        /// passes through this, so changing the mode shifts the totals.
        /// </summary>
        private static decimal Round2(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A null company counts as outside the VAT system, which makes CalcLine treat every line
        /// as exempt.
        /// </summary>
        private static bool IsVatSystem(Tvrtka tvrtka)
        {
            return tvrtka != null && tvrtka.PDV;
        }

        /// <summary>
        /// True only when SaBezPDVa, trimmed and upper-cased, equals "SA". In that mode CalcLine
        /// reads the stored price and discount as VAT-inclusive and divides the rate back out.
        /// </summary>
        private static bool IsSaMode(Tvrtka tvrtka)
        {
            if (tvrtka == null || tvrtka.SaBezPDVa == null)
                return false;

            return tvrtka.SaBezPDVa.Trim().ToUpperInvariant() == "SA";
        }

        /// <summary>
        /// Lines flagged Neoporezivo or PosebanPostupak get category E at 0 percent, with OpisZasto
        /// as the exemption reason when one is set. All other lines get category S at the line's
        /// own PdvPostotak. The null returned for a missing reason is skipped by the XElement
        /// constructor, so no empty element is written.
        /// </summary>
        private static XElement BuildTaxCategory(Stavka line)
        {
            if (line.Neoporezivo || line.PosebanPostupak)
            {
                return new XElement(cac + "ClassifiedTaxCategory",
                    new XElement(cbc + "ID", "E"),
                    new XElement(cbc + "Name", "HR:E"),
                    new XElement(cbc + "Percent", 0),
                    !string.IsNullOrWhiteSpace(line.OpisZasto)
                        ? new XElement(cbc + "TaxExemptionReason", line.OpisZasto)
                        : null,
                    new XElement(cac + "TaxScheme",
                        new XElement(cbc + "ID", "VAT"))
                );
            }

            return new XElement(cac + "ClassifiedTaxCategory",
                new XElement(cbc + "ID", "S"),
                new XElement(cbc + "Percent", line.PdvPostotak),
                new XElement(cac + "TaxScheme",
                    new XElement(cbc + "ID", "VAT"))
            );
        }

        /// <summary>
        /// Lets the caller force the exempt category from CalcLine's lineExempt. That flag is also
        /// true for every line of a company outside the VAT system, even when the line itself is
        /// not flagged. Otherwise this defers to the flag-based overload; at its one call site that
        /// always yields category S, because lineExempt being false means neither flag is set.
        /// </summary>
        private static XElement BuildTaxCategory(Stavka line, bool forceExempt)
        {
            if (forceExempt)
            {
                return new XElement(cac + "ClassifiedTaxCategory",
                    new XElement(cbc + "ID", "E"),
                    new XElement(cbc + "Name", "HR:E"),
                    new XElement(cbc + "Percent", 0),
                    !string.IsNullOrWhiteSpace(line.OpisZasto)
                        ? new XElement(cbc + "TaxExemptionReason", line.OpisZasto)
                        : null,
                    new XElement(cac + "TaxScheme",
                        new XElement(cbc + "ID", "VAT"))
                );
            }

            return BuildTaxCategory(line);
        }

        /// <summary>
        /// Computes a line's figures in a fixed order (unit price, gross line, discount, net line),
        /// rounding each step to cents. Traced in sa mode at 25%: price 125.00 gives unitNet
        /// 100.00, quantity 2 gives baseLineNet 200.00, and discount 25.00 gives discountLineNet
        /// 20.00, so lineNet is 180.00.
        /// </summary>
        private static void CalcLine(
            Stavka s,
            bool vatSystem,
            bool saMode,
            out bool lineExempt,
            out decimal qty,
            out int pdvPostotak,
            out decimal rate,
            out decimal unitNet,
            out decimal baseLineNet,
            out decimal discountLineNet,
            out decimal lineNet)
        {
            // no vat system == lineExempt == true
            // vat system + exempt == lineExempt == true (sync ERacun - Fisk)
            lineExempt = !vatSystem || s.Neoporezivo || s.PosebanPostupak;

            // A negative quantity is clamped to zero, so such a line is worth 0 rather than a
            // negative amount.
            qty = s.Kol;
            if (qty < 0m) qty = 0m;

            // Exempt lines carry rate 0 whatever PdvPostotak holds, so they add no tax in any
            // caller.
            pdvPostotak = lineExempt ? 0 : s.PdvPostotak;
            rate = pdvPostotak / 100m;

            decimal rawPrice = s.Osnovica;

            // VAT is divided out only when the line is taxed, sa mode is on and the rate is
            // positive. Outside that case the stored price is only rounded. The unit price is
            // rounded before it is multiplied by the quantity.
            if (!lineExempt && saMode && rate > 0m)
                unitNet = Round2(rawPrice / (1m + rate));
            else
                unitNet = Round2(rawPrice);

            // RabatIznos counts only when ImaPopust is set and is clamped at zero. It is treated
            // as a whole-line amount, not a per-unit one, since it is subtracted from baseLineNet.
            decimal rawDiscount = s.ImaPopust ? s.RabatIznos : 0m;
            if (rawDiscount < 0m) rawDiscount = 0m;

            // The discount is converted out of VAT under the same condition as the price, so both
            // sides of the subtraction are on the same basis.
            if (!lineExempt && saMode && rate > 0m)
                discountLineNet = Round2(rawDiscount / (1m + rate));
            else
                discountLineNet = Round2(rawDiscount);

            baseLineNet = Round2(unitNet * qty);

            // Capping the discount at the line amount keeps lineNet at or above zero. For example,
            // base 50.00 with discount 60.00 gives discount 50.00 and lineNet 0.00.
            if (discountLineNet > baseLineNet)
                discountLineNet = baseLineNet;

            lineNet = Round2(baseLineNet - discountLineNet);
        }

        /// <summary>
        /// taxStd is the document total. Standard lines are reported in one subtotal per rate,
        /// and those subtotals add up to it.
        /// </summary>
        private static XElement BuildTaxTotals(Dokument doc, Tvrtka tvrtka, decimal taxableStd, decimal taxStd, decimal taxableExempt)
        {
            // The top-level TaxAmount is the document tax passed in by GenerateMinimalXml. It is
            // formatted with the invariant culture, so the decimal separator is always a dot.
            XElement taxTotal = new XElement(cac + "TaxTotal",
                new XElement(cbc + "TaxAmount",
                    new XAttribute("currencyID", "EUR"),
                    taxStd.ToString("F2", System.Globalization.CultureInfo.InvariantCulture))
            );

            // --- Standard subotal (ako postoji)
            if (taxableStd > 0m)
            {
                // One subtotal per rate, using the same CalcLine values as the totals and lines.
                bool vatSystem = IsVatSystem(tvrtka);
                // The company flags are recomputed here so CalcLine sees the same inputs as in
                // GenerateMinimalXml.
                bool saMode = IsSaMode(tvrtka);
                // Keyed by VAT percent; SortedDictionary emits the subtotals in ascending rate
                // order. Each value holds the taxable sum at index 0 and the tax sum at index 1.
                var byRate = new SortedDictionary<int, decimal[]>();

                foreach (Stavka s in doc.ListaStavki)
                {
                    bool lineExempt;
                    decimal qty, rate, unitNet, baseLineNet, discountLineNet, lineNet;
                    int pdvPostotak;

                    CalcLine(
                        s, vatSystem, saMode,
                        out lineExempt, out qty, out pdvPostotak, out rate,
                        out unitNet, out baseLineNet, out discountLineNet, out lineNet);

                    // Exempt lines are left to the separate E subtotal below.
                    if (lineExempt)
                        continue;

                    decimal[] sums;
                    if (!byRate.TryGetValue(pdvPostotak, out sums))
                    {
                        sums = new decimal[2];
                        byRate[pdvPostotak] = sums;
                    }

                    sums[0] += lineNet;
                    // Tax is rounded per line before summing, just as GenerateMinimalXml builds
                    // taxStd. Two lines of 10.01 at 25% give 2.50 + 2.50 = 5.00, whereas
                    // Round2(20.02 × 0.25) would give 5.01.
                    sums[1] += Round2(lineNet * rate);
                }

                foreach (KeyValuePair<int, decimal[]> kv in byRate)
                {
                    // The percent is written with two decimals, so rate 25 becomes "25.00".
                    taxTotal.Add(new XElement(cac + "TaxSubtotal",
                        new XElement(cbc + "TaxableAmount",
                            new XAttribute("currencyID", "EUR"),
                            Round2(kv.Value[0]).ToString("F2", System.Globalization.CultureInfo.InvariantCulture)),
                        new XElement(cbc + "TaxAmount",
                            new XAttribute("currencyID", "EUR"),
                            Round2(kv.Value[1]).ToString("F2", System.Globalization.CultureInfo.InvariantCulture)),
                        new XElement(cac + "TaxCategory",
                            new XElement(cbc + "ID", "S"),
                            new XElement(cbc + "Percent", kv.Key.ToString("F2", System.Globalization.CultureInfo.InvariantCulture)),
                            new XElement(cac + "TaxScheme",
                                new XElement(cbc + "ID", "VAT")))
                    ));
                }
            }

            // The exempt subtotal is written only when exempt lines carry a positive net amount.
            // All such lines share one subtotal at 0 tax.
            if (taxableExempt > 0m)
            {
                string reason = string.Empty;

                // An exception while collecting keeps whatever text was gathered so far, and the
                // subtotal is still written.
                try
                {
                    // The reason joins the flagged lines' OpisZasto texts with single spaces, once
                    // per line, so two lines reading "A" give "A A". Lines that are exempt only
                    // because the company is outside the VAT system, and are not flagged, add no
                    // text.
                    foreach (Stavka s in doc.ListaStavki.Where(x => x.Neoporezivo || x.PosebanPostupak))
                    {
                        if (!string.IsNullOrWhiteSpace(s.OpisZasto))
                            reason = (reason + " " + s.OpisZasto).Trim();
                    }
                }
                catch
                {
                }

                taxTotal.Add(new XElement(cac + "TaxSubtotal",
                    new XElement(cbc + "TaxableAmount",
                        new XAttribute("currencyID", "EUR"),
                        taxableExempt.ToString("F2", System.Globalization.CultureInfo.InvariantCulture)),
                    new XElement(cbc + "TaxAmount",
                        new XAttribute("currencyID", "EUR"),
                        "0.00"),
                    new XElement(cac + "TaxCategory",
                        new XElement(cbc + "ID", "E"),
                        new XElement(cbc + "Percent", "0"),
                        !string.IsNullOrWhiteSpace(reason)
                            ? new XElement(cbc + "TaxExemptionReason", reason)
                            : null,
                        new XElement(cac + "TaxScheme",
                            new XElement(cbc + "ID", "VAT")))
                ));
            }

            return taxTotal;
        }

        /// <summary>
        /// Builds the UBLExtensions block holding the Croatian HRTaxTotal, with one HRTaxSubtotal
        /// per distinct exemption reason. The filter picks the same lines CalcLine marks exempt:
        /// flagged lines, or every line when the company is outside the VAT system. The group
        /// amounts therefore split taxableExempt.
        /// </summary>
        private static XElement BuildHRTaxDistribution(List<Stavka> stavke, bool vatSystem, bool saMode)
        {
            List<Stavka> exemptLines = stavke
                .Where(s => s.Neoporezivo || s.PosebanPostupak || !vatSystem)
                .ToList();

            // With no exempt lines this returns null, and the root's XElement constructor then
            // leaves the extension block out entirely.
            if (exemptLines.Count == 0)
                return null;

            // Lines are grouped by their OpisZasto text, with blank reasons pooled under a fixed
            // fallback key. GroupBy keeps the order in which each reason first appears.
            var groups = exemptLines.GroupBy(
                s => string.IsNullOrWhiteSpace(s.OpisZasto) ? "Oslobođeno" : s.OpisZasto);

            XElement extension = new XElement(ext + "UBLExtensions",
                new XElement(ext + "UBLExtension",
                    new XElement(ext + "ExtensionContent",
                        new XElement(hrac + "HRFISK20Data",
                            new XElement(hrac + "HRTaxTotal",
                                new XElement(cbc + "TaxAmount",
                                    new XAttribute("currencyID", "EUR"), "0.00"),
                                groups.Select(g =>
                                {
                                    decimal gross = 0m;

                                    foreach (Stavka s in g)
                                    {
                                        bool lineExempt;
                                        decimal qty;
                                        int pdvPostotak;
                                        decimal rate;
                                        decimal unitNet;
                                        decimal baseLineNet;
                                        decimal discountLineNet;
                                        decimal lineNet;

                                        CalcLine(
                                            s,
                                            vatSystem,
                                            saMode,
                                            out lineExempt,
                                            out qty,
                                            out pdvPostotak,
                                            out rate,
                                            out unitNet,
                                            out baseLineNet,
                                            out discountLineNet,
                                            out lineNet);

                                        // For these lines CalcLine does no VAT division, so
                                        // lineNet is the rounded price times quantity, less the
                                        // discount.
                                        gross += lineNet;
                                    }

                                    // Each lineNet is already in cents, so rounding the group sum
                                    // changes nothing but keeps the value at two decimals.
                                    gross = Round2(gross);

                                    return new XElement(hrac + "HRTaxSubtotal",
                                        new XElement(cbc + "TaxableAmount",
                                            new XAttribute("currencyID", "EUR"),
                                            gross.ToString("F2", System.Globalization.CultureInfo.InvariantCulture)),
                                        new XElement(cbc + "TaxAmount",
                                            new XAttribute("currencyID", "EUR"), "0.00"),
                                        new XElement(hrac + "HRTaxCategory",
                                            new XElement(cbc + "ID", "E"),
                                            new XElement(cbc + "Name", "HR:E"),
                                            new XElement(cbc + "Percent", "0"),
                                            new XElement(hrbc + "TaxExemptionReasonCode", "E"),
                                            new XElement(cbc + "TaxExemptionReason", g.Key),
                                            new XElement(hrac + "HRTaxScheme",
                                                new XElement(cbc + "ID", "VAT")))
                                    );
                                })
                )))));

            return extension;
        }

        /// <summary>
        /// Turns a normalised document into the full invoice. It requires non-null tvrtka,
        /// dokument.Stranka and dokument.ListaStavki, whose fields are read directly. pdfDokument
        /// must be the path of an existing file, which is read whole and embedded as base64.
        /// </summary>
        public static XDocument GenerateMinimalXml(Dokument dokument, Tvrtka tvrtka, string pdfDokument)
        {
            // DatumIzdavanja and DatumValute are tick counts turned into DateTime values. The
            // issue date and issue time both come from the same value.
            DateTime dt = new DateTime(dokument.DatumIzdavanja);
            DateTime dv = new DateTime(dokument.DatumValute);

            string issueDate = dt.ToString("yyyy-MM-dd");
            string issueTime = dt.ToString("HH:mm:ss");
            string dueDate = dv.ToString("yyyy-MM-dd");

            bool vatSystem = IsVatSystem(tvrtka);
            bool saMode = IsSaMode(tvrtka);
            
            // First pass over the lines, building the totals that both BuildTaxTotals and
            // LegalMonetaryTotal use.
            decimal taxableStd = 0m;
            decimal taxableExempt = 0m;

            decimal taxableTotal = 0m;
            decimal taxTotal = 0m;
            
            foreach (Stavka s in dokument.ListaStavki)
            {
                bool lineExempt;
                decimal qty, rate, unitNet, baseLineNet, discountLineNet, lineNet;
                int pdvPostotak;

                CalcLine(
                    s, vatSystem, saMode,
                    out lineExempt, out qty, out pdvPostotak, out rate,
                    out unitNet, out baseLineNet, out discountLineNet, out lineNet);

                taxableTotal += lineNet;

                if (lineExempt)
                {
                    taxableExempt += lineNet;
                }
                else
                {
                    taxableStd += lineNet;
                    // Tax is rounded per line, matching the per-rate subtotals in BuildTaxTotals.
                    taxTotal += Round2(lineNet * rate);
                }
            }

            // For example, a standard line of 180.00 at 25% plus an exempt line of 50.00 give
            // taxableTotal 230.00, taxTotal 45.00 and payable 275.00.
            taxableStd = Round2(taxableStd);
            taxableExempt = Round2(taxableExempt);
            taxTotal = Round2(taxTotal);

            taxableTotal = Round2(taxableTotal);
            // payable fills both TaxInclusiveAmount and PayableAmount. taxableTotal fills both
            // LineExtensionAmount and TaxExclusiveAmount, because discounts already sit inside
            // each lineNet and no document-level allowance is written.
            decimal payable = Round2(taxableTotal + taxTotal);

            // Children are added in the sequence the UBL schema fixes, with the optional extension
            // block first, so a new element must keep this order. The supplier's TaxScheme is VAT
            // or FRE depending on tvrtka.PDV. SellerContact Name falls back to "Operater" when
            // OibOperatera is blank.
            XElement root = new XElement(ns + "Invoice",
                new XAttribute(XNamespace.Xmlns + "cac", cac),
                new XAttribute(XNamespace.Xmlns + "cbc", cbc),
                new XAttribute(XNamespace.Xmlns + "ext", ext),
                new XAttribute(XNamespace.Xmlns + "hrac", hrac),
                new XAttribute(XNamespace.Xmlns + "hrbc", hrbc),
                BuildHRTaxDistribution(dokument.ListaStavki, vatSystem, saMode),
                new XElement(cbc + "CustomizationID",
                    "urn:cen.eu:en16931:2017#compliant#urn:mfin.gov.hr:cius-2025:1.0#conformant#urn:mfin.gov.hr:ext-2025:1.0"),
                new XElement(cbc + "ProfileID", "P3"),
                new XElement(cbc + "ID", dokument.Oznaka ?? string.Empty),
                new XElement(cbc + "IssueDate", issueDate),
                new XElement(cbc + "IssueTime", issueTime),
                new XElement(cbc + "DueDate", dueDate),
                new XElement(cbc + "InvoiceTypeCode", "380"),
                new XElement(cbc + "DocumentCurrencyCode", "EUR"),

                new XElement(cac + "AdditionalDocumentReference",
                    new XElement(cbc + "ID", dokument.Oznaka),
                    new XElement(cbc + "DocumentType", "Racun"),
                    new XElement(cac + "Attachment",
                        new XElement(cbc + "EmbeddedDocumentBinaryObject",
                            new XAttribute("mimeCode", "application/pdf"),
                            new XAttribute("filename", "Račun.pdf"),
                            Convert.ToBase64String(System.IO.File.ReadAllBytes(pdfDokument))))),

                new XElement(cac + "AccountingSupplierParty",
                    new XElement(cac + "Party",
                        new XElement(cbc + "EndpointID",
                            new XAttribute("schemeID", "9934"),
                            tvrtka.Oib),
                        new XElement(cac + "PartyIdentification",
                            new XElement(cbc + "ID", "9934:" + tvrtka.Oib)),
                        new XElement(cac + "PartyName",
                            new XElement(cbc + "Name", tvrtka.Naziv)),
                        new XElement(cac + "PostalAddress",
                            new XElement(cbc + "StreetName", tvrtka.Adresa),
                            new XElement(cbc + "CityName", tvrtka.Grad),
                            new XElement(cbc + "PostalZone", 10000),
                            new XElement(cac + "Country",
                                new XElement(cbc + "IdentificationCode", "HR"))),
                        new XElement(cac + "PartyTaxScheme",
                            new XElement(cbc + "CompanyID", "HR" + tvrtka.Oib),
                            new XElement(cac + "TaxScheme",
                                new XElement(cbc + "ID", tvrtka.PDV ? "VAT" : "FRE"))),
                        new XElement(cac + "PartyLegalEntity",
                            new XElement(cbc + "RegistrationName", tvrtka.Naziv),
                            new XElement(cbc + "CompanyID", tvrtka.Oib)),
                        !string.IsNullOrWhiteSpace(tvrtka.Mail)
                            ? new XElement(cac + "Contact",
                                new XElement(cbc + "ElectronicMail", tvrtka.Mail))
                            : null),
                    new XElement(cac + "SellerContact",
                        new XElement(cbc + "ID", tvrtka.Oib),
                        new XElement(cbc + "Name",
                            string.IsNullOrWhiteSpace(dokument.OibOperatera)
                                ? "Operater"
                                : dokument.OibOperatera))
                ),

                new XElement(cac + "AccountingCustomerParty",
                    new XElement(cac + "Party",
                        new XElement(cbc + "EndpointID",
                            new XAttribute("schemeID", "9934"),
                            dokument.Stranka.OIB),
                        new XElement(cac + "PartyIdentification",
                            new XElement(cbc + "ID", "9934:" + dokument.Stranka.OIB)),
                        new XElement(cac + "PartyName",
                            new XElement(cbc + "Name", dokument.Stranka.Naziv)),
                        new XElement(cac + "PostalAddress",
                            new XElement(cbc + "StreetName", dokument.Stranka.Adresa),
                            new XElement(cbc + "CityName", dokument.Stranka.Grad),
                            new XElement(cbc + "PostalZone", dokument.Stranka.Postanski),
                            new XElement(cac + "Country",
                                new XElement(cbc + "IdentificationCode", "HR"))),
                        new XElement(cac + "PartyTaxScheme",
                            new XElement(cbc + "CompanyID", "HR" + dokument.Stranka.OIB),
                            new XElement(cac + "TaxScheme",
                                new XElement(cbc + "ID", "VAT"))),
                        new XElement(cac + "PartyLegalEntity",
                            new XElement(cbc + "RegistrationName", dokument.Stranka.Naziv),
                            new XElement(cbc + "CompanyID", dokument.Stranka.OIB)),
                        !string.IsNullOrWhiteSpace(dokument.Stranka.Mail)
                            ? new XElement(cac + "Contact",
                                new XElement(cbc + "ElectronicMail", dokument.Stranka.Mail))
                            : null
                )),

                BuildTaxTotals(dokument, tvrtka, taxableStd, taxTotal, taxableExempt),

                new XElement(cac + "LegalMonetaryTotal",
                    new XElement(cbc + "LineExtensionAmount",
                        new XAttribute("currencyID", "EUR"),
                        taxableTotal.ToString("F2", CultureInfo.InvariantCulture)),
                    new XElement(cbc + "TaxExclusiveAmount",
                        new XAttribute("currencyID", "EUR"),
                        taxableTotal.ToString("F2", CultureInfo.InvariantCulture)),
                    new XElement(cbc + "TaxInclusiveAmount",
                        new XAttribute("currencyID", "EUR"),
                        payable.ToString("F2", CultureInfo.InvariantCulture)),
                    new XElement(cbc + "PayableAmount",
                        new XAttribute("currencyID", "EUR"),
                        payable.ToString("F2", CultureInfo.InvariantCulture))
                ),
                dokument.ListaStavki.Select((s, i) =>
                {
                    // Second pass, producing one InvoiceLine per Stavka. CalcLine runs again with
                    // the same flags, so the line values match the totals computed above.
                    string unitCode = GetUnitCode(s.Jmj);

                    bool lineExempt;
                    decimal qty;
                    int pdvPostotak;
                    decimal rate;
                    decimal unitNet;
                    decimal baseLineNet;
                    decimal discountLineNet;
                    decimal lineNet;

                    CalcLine(
                        s,
                        vatSystem,
                        saMode,
                        out lineExempt,
                        out qty,
                        out pdvPostotak,
                        out rate,
                        out unitNet,
                        out baseLineNet,
                        out discountLineNet,
                        out lineNet);

                    // Line IDs count from 1 in list order. Quantity and amounts are written with
                    // two decimals in the invariant culture.
                    XElement invoiceLine = new XElement(cac + "InvoiceLine",
                        new XElement(cbc + "ID", i + 1),
                        new XElement(cbc + "InvoicedQuantity",
                            new XAttribute("unitCode", unitCode),
                            qty.ToString("0.00", CultureInfo.InvariantCulture)),
                        new XElement(cbc + "LineExtensionAmount",
                            new XAttribute("currencyID", "EUR"),
                            lineNet.ToString("0.00", CultureInfo.InvariantCulture))
                    );

                    // An AllowanceCharge is written only when a discount is left after rounding
                    // and capping. BaseAmount is the line before discount, so BaseAmount minus
                    // Amount equals LineExtensionAmount, e.g. 200.00 - 20.00 = 180.00.
                    bool hasDiscountLine = s.ImaPopust && discountLineNet > 0m;

                    if (hasDiscountLine)
                    {
                        invoiceLine.Add(new XElement(cac + "AllowanceCharge",
                            new XElement(cbc + "ChargeIndicator", false),
                            new XElement(cbc + "AllowanceChargeReason", "Discount"),
                            new XElement(cbc + "Amount",
                                new XAttribute("currencyID", "EUR"),
                                discountLineNet.ToString("0.00", CultureInfo.InvariantCulture)),
                            new XElement(cbc + "BaseAmount",
                                new XAttribute("currencyID", "EUR"),
                                baseLineNet.ToString("0.00", CultureInfo.InvariantCulture))
                        ));
                    }

                    // Optional identification and classification are left out when blank.
                    // PriceAmount is unitNet, the VAT-free unit price before discount, so in sa
                    // mode a stored 125.00 at 25% is written as 100.00.
                    invoiceLine.Add(
                        new XElement(cac + "Item",
                            new XElement(cbc + "Name", s.NazivStavke ?? string.Empty),
                            !string.IsNullOrWhiteSpace(s.Kataloski)
                                ? new XElement(cac + "SellersItemIdentification",
                                    new XElement(cbc + "ID", s.Kataloski))
                                : null,
                            !string.IsNullOrWhiteSpace(s.KPD)
                                ? new XElement(cac + "CommodityClassification",
                                    new XElement(cbc + "ItemClassificationCode",
                                        new XAttribute("listID", "CG"),
                                        s.KPD))
                                : null,
                            // isExempt == true ako je sa pdv 0 ili ->
                            // ako nije vat sustav == sve stavke su 0 pdv ->
                            BuildTaxCategory(s, lineExempt)
                        ),
                        new XElement(cac + "Price",
                            new XElement(cbc + "PriceAmount",
                                new XAttribute("currencyID", "EUR"),
                                unitNet.ToString("0.00", CultureInfo.InvariantCulture)))
                    );

                    return invoiceLine;
                })
        );
            // Wraps the root with an XML 1.0 declaration naming UTF-8.
            XDocument xdoc = new XDocument(new XDeclaration("1.0", "utf-8", null), root);

            return xdoc;
        }
    }
}
