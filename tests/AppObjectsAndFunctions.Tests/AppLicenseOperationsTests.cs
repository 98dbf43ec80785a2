/*
 * Exercises AppLicenseOperations without a valid key. Text that is not a license must be refused
 * and must set the not-valid error. The (1, 1) constructor must encrypt like a default instance
 * whose key and IV bytes were shifted. The version and license number must be parsed out of
 * decrypted text, giving empty strings on failure.
 */
using AppObjectsAndFunctions;
using Xunit;

namespace AppObjectsAndFunctions.Tests
{
    /// <summary>
    /// The rules AcceptLicense rests on. No test builds a valid key or key half.
    /// </summary>
    public class AppLicenseOperationsTests
    {
        [Fact]
        public void TextThatIsNoKeyIsRefusedByBothHalvesChecks()
        {
            AppLicenseOperations firstHalf = new AppLicenseOperations();
            AppLicenseOperations secondHalf = new AppLicenseOperations(1, 1);
            // The text has the #version#_number shape, yet the scratchpad check must still refuse
            // its ciphertext.
            string encryptedOtherText = firstHalf.EncryptLicense("some other text#1.00#_7");

            Assert.False(firstHalf.CheckLicenseRelaxWithTheseCoolEffects("not a key at all"));
            Assert.Equal(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, firstHalf.Error.ErrorNumber);
            Assert.False(new AppLicenseOperations().CheckLicenseImageCreatorScratchpad(encryptedOtherText));
            // This instance also encrypts its own input, so the refusal cannot come from a
            // mismatch between the encrypting and checking keys.
            Assert.False(secondHalf.CheckLicenseSPRelaxWithTheseCoolEffects(secondHalf.EncryptLicense("some other text")));
            Assert.Equal(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, secondHalf.Error.ErrorNumber);
        }

        [Fact]
        public void OneOneInstanceEncryptsAsTheGeneratorsEditedInstance()
        {
            AppLicenseOperations edited = new AppLicenseOperations();
            // The test relies on AKEY and AIV handing back the instance's own arrays. The edits
            // below then change what edited encrypts, which the NotEqual assertion confirms.
            byte[] key = edited.AKEY, iv = edited.AIV;
            for (int i = 0; i < key.Length; i++)
            {
                // The byte cast wraps, so 255 + 1 becomes 0 and 0 - 1 becomes 255.
                key[i] = (byte)(key[i] + 1);
            }

            for (int i = 0; i < iv.Length; i++)
            {
                iv[i] = (byte)(iv[i] - 1);
            }

            Assert.Equal(edited.EncryptLicense("any text"), new AppLicenseOperations(1, 1).EncryptLicense("any text"));
            Assert.NotEqual(edited.EncryptLicense("any text"), new AppLicenseOperations().EncryptLicense("any text"));
        }

        [Fact]
        public void VersionAndNumberAreReadFromTheTrimmedDecryptedText()
        {
            AppLicenseOperations operations = new AppLicenseOperations();
            // The appended line break must be ignored. From "#2.5#_42person" the version is taken
            // between the # marks and the number from the digits after '_', which gives "2.5" and
            // "42".
            string cipherText = operations.EncryptLicense("some text#2.5#_42person") + "\r\n";

            Assert.Equal("2.5", operations.GetVersionNumberForLicense(cipherText));
            Assert.Equal("42", operations.GetLicenseNumberForLicense(cipherText));
            // Text that is not ciphertext yields an empty string rather than an exception.
            Assert.Equal(string.Empty, operations.GetVersionNumberForLicense("no cipher text"));
            // Decryptable text without the '_' marker also yields an empty number.
            Assert.Equal(string.Empty, operations.GetLicenseNumberForLicense(operations.EncryptLicense("no number")));
        }

        [Fact]
        public void MajorVersionIsTheLeadingNumberOrZero()
        {
            AppLicenseOperations operations = new AppLicenseOperations();

            // Only the part before the dot counts, so "3.1" gives 3. Text with no leading number
            // gives 0.
            Assert.Equal(3, operations.GetMajorVersionFromString("3.1"));
            Assert.Equal(0, operations.GetMajorVersionFromString("version"));
        }
    }
}
