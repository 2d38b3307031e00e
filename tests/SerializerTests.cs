/*
 * Builds a settings object with every section filled in, writes it to indented XML and reads it
 * back. It then checks that the XML text, a tab-separated schedule entry and a date are unchanged,
 * and that a null input is refused with ArgumentNullException.
 */
using System;
using Xunit;

namespace PowerSave.Tests
{
    public class SerializerTests
    {
        [Fact]
        public void EverySectionLoadsBackUnchangedAndNullThrows()
        {
            SettingsType objSettings = new SettingsType();
            objSettings.IsWarningMessageEnabled = true;
            objSettings.WarningMessageText = "Shutting down";
            objSettings.WarningMessageDelay = 15;
            objSettings.IsPlaySoundWarningEnabled = true;
            objSettings.IsForceAppClose = true;
            objSettings.Timer.ChangeStateAt = new DateTime(2026, 12, 24, 18, 0, 0);
            objSettings.Timer.ChangeStateTo = "Shutdown";
            objSettings.Timer.Option = 2;
            objSettings.Idle.IsIdleEnabled = true;
            objSettings.Idle.ChangeStateTo = "Lock";
            objSettings.Idle.IdleForMinutes = 20;
            objSettings.Idle.IdleOption = 1;
            objSettings.Idle.IdleFromHours = 22;
            objSettings.Idle.IdleToHours = 6;
            objSettings.Application.IsApplicationEnabled = true;
            objSettings.Application.ProcessName = "backup - 42";
            objSettings.Application.ChangeStateTo = "Hibernate";
            objSettings.ScheduleList.Add(new ScheduleListType { Name = "Nightly", Schedule = "0\t23\t*\t*\t*\tShutdown", State = true });

            // PrettyPrint is set before Xml is read because the Contains check below expects each
            // element on its own line with a two-space indent.
            Serializer.PrettyPrint = true;
            string strXml = objSettings.Xml;
            Assert.Contains("\n  <WarningMessageText>Shutting down</WarningMessageText>", strXml);
            SettingsType objBack = SettingsType.FromXml(strXml);
            // Comparing the whole XML of the reloaded copy with the first output catches any field
            // that is lost or altered on the way back, in any of the sections set above.
            Assert.Equal(strXml, objBack.Xml);
            Assert.Equal("0\t23\t*\t*\t*\tShutdown", objBack.ScheduleList[0].Schedule);
            Assert.Equal(new DateTime(2026, 12, 24, 18, 0, 0), objBack.Timer.ChangeStateAt);

            Assert.Throws<ArgumentNullException>(() => SettingsType.FromXml(null));
        }
    }
}
