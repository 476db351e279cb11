/*
 * Renders a print page from an XML template and an XSL stylesheet written to disk, with Moq mocks
 * for the device description and the host. Placeholders such as #TAG# are filled from host values
 * read by handle, and #VENDOR# from a general string of the device description. The tests then
 * check the text that reaches the HTML. The view must get the host through SetAppletItemManagRef
 * before TranformXml runs.
 */
using System.IO;
using DRAVEVIO.DTM500.Library;
using Moq;
using Xunit;

namespace DTM500.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// These delegates have ref parameters so the Moq setups below can assign the handle and
        /// the value that the code under test reads back.
        /// </summary>
        private delegate GeneralCodes RegisterCallback(string name, bool shadow, int view, ref int handle, int user, short interval);
        private delegate GeneralCodes GetCallback(int handle, ref string value, bool shadow);

        [Fact]
        public void ThePrintedPageHoldsTheDeviceValueAndTheDeviceDescriptionText()
        {
            Install.Use();
            string xml = Path.GetFullPath("print.xml"), xsl = Path.GetFullPath("print.xsl");
            File.WriteAllText(xml, "<?xml version=\"1.0\"?><?xml-stylesheet type=\"text/xsl\" href=\"print.xsl\"?><Device><Tag>#TAG#</Tag><Vendor>#VENDOR#</Vendor></Device>");
            File.WriteAllText(xsl, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
                + "<!-- Options --><xsl:template match=\"Option\"/>"
                + "<!-- Identification --><xsl:template match=\"/\"><html><body><p><xsl:value-of select=\"Device/Tag\"/>, <xsl:value-of select=\"Device/Vendor\"/></p></body></html></xsl:template>"
                + "</xsl:stylesheet>");
            // Moq returns the values the out variables hold at setup time, so vendor and format
            // are what the code under test receives.
            Mock<IDDManager> dd = new Mock<IDDManager>();
            string vendor = "Vendor & Co";
            dd.Setup(d => d.GetGeneralString("VENDOR", out vendor)).Returns(GeneralCodes.OK);
            string id, data;
            DataTypeId type;
            int length;
            FormatId format = FormatId.FormatID_String;
            dd.Setup(d => d.GetObjectDataTypeInfo("TAG", out id, out type, out length, out format, out data)).Returns(GeneralCodes.OK);
            Mock<IAppletItemManager> host = new Mock<IAppletItemManager>();
            host.Setup(h => h.DDManagInst).Returns(dd.Object);
            // Matches only view 7 with user 0 and interval 0, which is the view number passed to
            // SetAppletItemManagRef below; TAG gets handle 42 and every other name gets 1.
            host.Setup(h => h.fncRegisterViewAtAppletItem(It.IsAny<string>(), It.IsAny<bool>(), 7, ref It.Ref<int>.IsAny, 0, 0))
                .Returns(new RegisterCallback((string name, bool shadow, int view, ref int handle, int user, short interval) =>
                {
                    handle = name == "TAG" ? 42 : 1;
                    return GeneralCodes.OK;
                }));
            // Only handle 42 answers; its trailing NUL characters must not reach the page, which
            // shows FT-101 alone.
            host.Setup(h => h.fncGetAsString(42, ref It.Ref<string>.IsAny, It.IsAny<bool>()))
                .Returns(new GetCallback((int handle, ref string value, bool shadow) =>
                {
                    value = "FT-101\0\0";
                    return GeneralCodes.OK;
                }));

            DTGPrint print = new DTGPrint(xml, 1033);
            ((IView)print).SetAppletItemManagRef(7, host.Object);
            string page = print.TranformXml("Identification", xml, xsl);

            // The vendor's ampersand comes out as &amp;, so the value is written into the page as
            // text, not as markup.
            Assert.Contains("<p>FT-101, Vendor &amp; Co</p>", page);
        }

        [Fact]
        public void ThePrintKeepsTextOutsideAsciiAndAnEnumerationTheHostReadsAsText()
        {
            Install.Use();
            string xml = Path.GetFullPath("print2.xml"), xsl = Path.GetFullPath("print2.xsl");
            File.WriteAllText(xml, "<?xml version=\"1.0\"?><Device><Tag>#TAG#</Tag></Device>");
            // Here the #UNIT# placeholder sits in the stylesheet rather than in the XML, so the
            // fill reaches both files.
            File.WriteAllText(xsl, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
                + "<!-- Options --><xsl:template match=\"Option\"/>"
                + "<!-- Identification --><xsl:template match=\"/\"><html><body><p><xsl:value-of select=\"Device/Tag\"/> #UNIT# m\u00b3</p></body></html></xsl:template>"
                + "</xsl:stylesheet>");
            Mock<IDDManager> dd = new Mock<IDDManager>();
            string id, data;
            DataTypeId type;
            int length;
            // UNIT is an enumeration and TAG a string; the enumeration is read through
            // fncGetAsString like the text, and handle 43 gives m3/h.
            FormatId format = FormatId.ENUMERATE, text = FormatId.FormatID_String;
            dd.Setup(d => d.GetObjectDataTypeInfo("UNIT", out id, out type, out length, out format, out data)).Returns(GeneralCodes.OK);
            dd.Setup(d => d.GetObjectDataTypeInfo("TAG", out id, out type, out length, out text, out data)).Returns(GeneralCodes.OK);
            Mock<IAppletItemManager> host = new Mock<IAppletItemManager>();
            host.Setup(h => h.DDManagInst).Returns(dd.Object);
            host.Setup(h => h.fncRegisterViewAtAppletItem(It.IsAny<string>(), It.IsAny<bool>(), 7, ref It.Ref<int>.IsAny, 0, 0))
                .Returns(new RegisterCallback((string name, bool shadow, int view, ref int handle, int user, short interval) =>
                {
                    handle = name == "TAG" ? 42 : 43;
                    return GeneralCodes.OK;
                }));
            host.Setup(h => h.fncGetAsString(It.IsAny<int>(), ref It.Ref<string>.IsAny, It.IsAny<bool>()))
                .Returns(new GetCallback((int handle, ref string value, bool shadow) =>
                {
                    value = handle == 42 ? "Z\u00e4hler" : "m3/h";
                    return GeneralCodes.OK;
                }));

            DTGPrint print = new DTGPrint(xml, 1033);
            ((IView)print).SetAppletItemManagRef(7, host.Object);

            // The umlaut read from the host and the superscript three from the stylesheet must
            // both pass through the transform unchanged.
            Assert.Contains("<p>Z\u00e4hler m3/h m\u00b3</p>", print.TranformXml("Identification", xml, xsl));
        }
    }
}
