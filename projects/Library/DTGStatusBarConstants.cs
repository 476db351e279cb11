/*
 * Keys written to the user action log when cancelling a sequence succeeds or fails.
 */
namespace DRAVEVIO.DTM500.Library
{
    public static class DTGStatusBarConstants
    {
        public static string Cancelling_the_sequence = "Cancelling_the_sequence";
        public static string Error_Cancelling_sequence = "Error_Cancelling_sequence";
    }
}
