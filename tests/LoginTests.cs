/*
 * Opening MainForm shows a LoginForm as its only MDI child. Clicking Next with the password empty
 * gives a warning. With every field filled, the next click tries to authenticate, the attempt
 * fails, and an error box appears.
 */
using System.Linq;
using Xunit;

namespace ExchangeMailBoxCleaner.Tests
{
    public class LoginTests
    {
        [Fact]
        public void MainFormOpensLoginWhichWarnsOnEmptyFieldsAndShowsTheAuthenticationError()
        {
            Ui result = Ui.Run(ui =>
            {
                MainForm main = new MainForm();
                main.Show();
                LoginForm login = (LoginForm)Assert.Single(main.MdiChildren);

                login.Controls["txt_domain"].Text = "example.com";
                login.Controls["txt_user"].Text = "admin";
                Ui.Click(login, "btn_next");

                login.Controls["txt_password"].Text = "secret";
                Ui.Click(login, "btn_next");
                // After the failure, the same LoginForm is still the only MDI child.
                Assert.Same(login, Assert.Single(main.MdiChildren));
            });

            Assert.Equal(2, result.Messages.Count);
            Assert.Equal("Warning: Please enter domain, user name and password", result.Messages[0]);
            Assert.StartsWith("Error: Error authenticating user.", result.Messages[1]);
        }
    }
}
