/*
 * Checks the item table that registers named values at the host under one view number. It covers
 * keying by name and shadow flag, reuse of an item already registered, a refused registration, and
 * an integer write. A shared mock numbers the handles it hands out, so each registration gets its
 * own.
 */
using DRAVEVIO.DTM500.Library;
using Moq;
using Xunit;

namespace DTM500.Tests
{
    public class SVItemsTests
    {
        /// <summary>
        /// Handles count up from 100 for each mock, so the first registration gets 100 and the next
        /// 101; the name refused is answered with ERROR.
        /// </summary>
        private static Mock<IAppletItemManager> Host()
        {
            Mock<IAppletItemManager> host = new Mock<IAppletItemManager>();
            int next = 100;
            host.Setup(h => h.fncRegisterViewAtAppletItem(It.Is<string>(n => n != "refused"), It.IsAny<bool>(), 7, ref It.Ref<int>.IsAny, 0, 0))
                .Returns(new RegisterCallback((string name, bool shadow, int view, ref int handle, int user, short interval) =>
                {
                    handle = next++;
                    return GeneralCodes.OK;
                }));
            host.Setup(h => h.fncRegisterViewAtAppletItem("refused", It.IsAny<bool>(), 7, ref It.Ref<int>.IsAny, 0, 0))
                .Returns(GeneralCodes.ERROR);
            return host;
        }

        private delegate GeneralCodes RegisterCallback(string name, bool shadow, int view, ref int handle, int user, short interval);

        [Fact]
        public void ValueAndShadowOfOneNameAreTwoItemsAndARepeatReturnsTheFirst()
        {
            Mock<IAppletItemManager> host = Host();
            DTGSVItems items = new DTGSVItems(host.Object, 7);

            DTGSVItem value = items.Register(DataTypeId.FLOAT, "Qv", false, DTGSVItemType.OBJECT);
            DTGSVItem shadow = items.Register(DataTypeId.FLOAT, "Qv", true, DTGSVItemType.OBJECT);
            // The repeat asks for UNSIGNED but gets the first item back, still typed FLOAT, and
            // the host is not asked a second time.
            DTGSVItem again = items.Register(DataTypeId.UNSIGNED, "Qv", false, DTGSVItemType.OBJECT);

            Assert.NotEqual(value.ItemHandle, shadow.ItemHandle);
            Assert.Same(value, again);
            Assert.Equal(DataTypeId.FLOAT, again.DataType);
            Assert.Same(value, items.GetItemByName("Qv", false));
            Assert.Same(shadow, items.GetItemByName("Qv", true));
            Assert.Same(shadow, items.GetItemByHandle(shadow.ItemHandle));
            host.Verify(h => h.fncRegisterViewAtAppletItem("Qv", false, 7, ref It.Ref<int>.IsAny, 0, 0), Times.Once());
        }

        [Fact]
        public void ARefusedRegistrationStoresNothing()
        {
            DTGSVItems items = new DTGSVItems(Host().Object, 7);

            // Register returns null and the name stays unknown, so a later lookup finds nothing.
            Assert.Null(items.Register(DataTypeId.FLOAT, "refused", false, DTGSVItemType.OBJECT));
            Assert.Null(items.GetItemByName("refused", false));
        }

        [Fact]
        public void AnIntegerBeyondSixteenBitsIsWrittenWhole()
        {
            Mock<IAppletItemManager> host = Host();
            host.Setup(h => h.fncPutIntValue(It.IsAny<int>(), It.IsAny<int>())).Returns(GeneralCodes.OK);
            DTGSVItems items = new DTGSVItems(host.Object, 7);
            DTGSVItem count = items.Register(DataTypeId.INTEGER, "Count", false, DTGSVItemType.OBJECT);

            // 40000 is above 32767, the largest signed 16-bit value; the host must receive it
            // unchanged, together with the item's handle.
            Assert.Equal(GeneralCodes.OK, items.PutItemValue("Count", 40000));
            host.Verify(h => h.fncPutIntValue(count.ItemHandle, 40000));
        }
    }
}
