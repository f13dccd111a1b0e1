/*
 * Runs one stored form after another through DataServer on the SQLite file: adding, reading back
 * every section, updating, removing, and searching with a parameterised condition. The last step
 * adds a trigger through a second connection, so another row lands in PersonalInfo straight after
 * this form's insert. The test then checks that the new form's sections stay under the form's own
 * number.
 */
using System.Collections;
using System.IO;
using Mono.Data.Sqlite;
using WebFill.RequestData;
using Xunit;

namespace WebFill.Tests
{
	public class DataServerTests : Place
	{
		/// <summary>
		/// One field is filled in every section, so reading it back proves that each section table
		/// was written and joined on the shared number.
		/// </summary>
		private static RequestInfo Form(string surname, string passport, string employer)
		{
			RequestInfo request = new RequestInfo();
			request.personalInfo.fSurname = surname;
			request.personalInfo.fGivenName = "MING";
			request.personalInfo.fPassportNumber = passport;
			request.personalInfo.fGender = true;
			request.personalInfo.fStatus = 1;
			request.personalDetail.fEmployer = employer;
			request.travelInfo.fArrivalDate_year = "2027";
			request.visaHistory.fvisadenial = true;
			request.otherInfo.fpreparer = true;
			return request;
		}

		[Fact]
		public void FormsAreAddedReadUpdatedAndRemovedThroughTheDatabaseStandIn()
		{
			DataServer data = StartMainForm().dataServer;
			Assert.Empty(data.GetRequestData(null));

			RequestInfo first = Form("LI", "G1001", "ACME");
			RequestInfo second = Form("WANG", "G1002", "BETA");
			Assert.True(data.AddRequestData(first));
			Assert.True(data.AddRequestData(second));
			// Each add assigns a fresh number, and every section of a form carries that same
			// number.
			Assert.NotEqual(first.personalInfo.id, second.personalInfo.id);
			Assert.Equal(second.personalInfo.id, second.otherInfo.id);

			ArrayList all = data.GetRequestData(null);
			Assert.Equal(2, all.Count);
			// Rows come back in the order they were added, so index 0 is the first form.
			RequestInfo read = (RequestInfo)all[0];
			Assert.Equal(first.personalInfo.id, read.personalInfo.id);
			Assert.Equal("G1001", read.personalInfo.fPassportNumber);
			Assert.Equal("ACME", read.personalDetail.fEmployer);
			Assert.Equal("2027", read.travelInfo.fArrivalDate_year);
			Assert.True(read.personalInfo.fGender);
			Assert.True(read.visaHistory.fvisadenial);
			// fbeeninus was never set, so the default false must survive the write and read.
			Assert.False(read.visaHistory.fbeeninus);
			Assert.Equal(1, read.personalInfo.fStatus);

			// The apostrophe checks that values reach the database as data in the update, not as
			// pieces of the SQL text.
			read.personalInfo.fSurname = "O'NEIL";
			read.personalInfo.fStatus = 4;
			read.otherInfo.fpreparer = false;
			Assert.True(data.UpdateRequestData(read));
			RequestInfo updated = (RequestInfo)data.GetRequestData(null)[0];
			Assert.Equal("O'NEIL", updated.personalInfo.fSurname);
			Assert.Equal(4, updated.personalInfo.fStatus);
			Assert.False(updated.otherInfo.fpreparer);

			Assert.True(data.RemoveRequestData(first.personalInfo.id));
			all = data.GetRequestData(null);
			Assert.Single(all);
			Assert.Equal("WANG", ((RequestInfo)all[0]).personalInfo.fSurname);
			// Removing a number that is already gone reports false.
			Assert.False(data.RemoveRequestData(first.personalInfo.id));

			// Another client's form, stored right after this one's (here by a trigger), leaves
			// this form's sections under its own number
			using (SqliteConnection other = new SqliteConnection("Data Source=" + Path.Combine(Folder, "request.mdb") + ";Version=3"))
			{
				other.Open();
				// When ZHAO is inserted, the trigger adds an OTHER row right after it. The highest
				// number in PersonalInfo is then not ZHAO's, yet the assertions below need ZHAO's
				// own number and its GAMMA employer.
				using (SqliteCommand command = new SqliteCommand("CREATE TRIGGER other AFTER INSERT ON PersonalInfo WHEN NEW.fSurname = 'ZHAO' BEGIN INSERT INTO PersonalInfo (fSurname) VALUES ('OTHER'); END", other))
					command.ExecuteNonQuery();
			}
			RequestInfo third = Form("ZHAO", "G1003", "GAMMA");
			Assert.True(data.AddRequestData(third));
			// The condition holds a ? placeholder, and its value is passed separately.
			all = data.GetRequestData("PersonalInfo.fSurname = ?", "ZHAO");
			Assert.Single(all);
			Assert.Equal(third.personalInfo.id, ((RequestInfo)all[0]).personalInfo.id);
			Assert.Equal("GAMMA", ((RequestInfo)all[0]).personalDetail.fEmployer);
		}
	}
}
