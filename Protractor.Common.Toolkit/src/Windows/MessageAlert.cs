/*
 * Maps five kinds of alert to Windows system sounds: Error to Hand, Warning to Exclamation,
 * Question to Question, Information to Asterisk and Okay to Beep.
 */
using System.Windows.Forms;
using System.Media;

namespace Protractor.Common.Toolkit.Windows
{
    public static class MessageAlert
    {
        public static void Error()
        {
            SystemSounds.Hand.Play();
        }

        public static void Warning()
        {
            SystemSounds.Exclamation.Play();
        }

        public static void Question()
        {
            SystemSounds.Question.Play();
        }

        public static void Information()
        {
            SystemSounds.Asterisk.Play();
        }

        public static void Okay()
        {
            SystemSounds.Beep.Play();
        }
    }
}
