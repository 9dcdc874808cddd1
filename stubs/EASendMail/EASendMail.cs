// Remplaçant de la bibliothèque EASendMail, que le registre NuGet ne sert pas ici. Il ne contient que
// les membres que Context.SendEmailToZALMETIX appelle, sous la forme où il les appelle, et envoie
// vraiment le message avec MailKit. Le code de licence donné à SmtpMail n'est pas vérifié.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace EASendMail
{
    public enum SmtpConnectType
    {
        /// <summary>
        /// SSL/TLS dès la connexion sur le port 465, sinon STARTTLS quand le serveur le propose.
        /// </summary>
        ConnectSSLAuto
    }

    public class SmtpServer
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public SmtpConnectType ConnectType { get; set; }

        public SmtpServer(string server, int port)
        {
            Server = server;
            Port = port;
        }
    }

    public class MailAddress
    {
        public string Address { get; private set; }

        public MailAddress(string address)
        {
            Address = address;
        }

        public static explicit operator MailAddress(string address)
        {
            return new MailAddress(address);
        }
    }

    public class AddressCollection : List<MailAddress>
    {
        /// <summary>
        /// Adresses séparées par des virgules ou des points-virgules.
        /// </summary>
        public static explicit operator AddressCollection(string addresses)
        {
            AddressCollection collection = new AddressCollection();
            foreach (string address in addresses.Split(new[] { ',', ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                collection.Add(new MailAddress(address.Trim()));
            }
            return collection;
        }
    }

    public class Attachment
    {
        public string FileName { get; private set; }

        /// <summary>
        /// Vrai : le fichier est affiché dans le corps du message, sinon il est joint.
        /// </summary>
        public bool IsBodyText { get; set; }

        internal Attachment(string fileName)
        {
            FileName = fileName;
        }
    }

    public class SmtpMail
    {
        private readonly List<Attachment> attachments = new List<Attachment>();

        public MailAddress From { get; set; }
        public AddressCollection To { get; set; }
        public string Subject { get; set; }
        public string HtmlBody { get; set; }
        public string TextBody { get; set; }

        /// <summary>
        /// Vrai : le texte brut est tiré du corps HTML au lieu de TextBody.
        /// </summary>
        public bool AutoTextBody { get; set; }

        internal IEnumerable<Attachment> Attachments
        {
            get { return attachments; }
        }

        public SmtpMail(string licenseCode)
        {
            AutoTextBody = true;
        }

        public Attachment AddAttachment(string fileName)
        {
            Attachment attachment = new Attachment(fileName);
            attachments.Add(attachment);
            return attachment;
        }
    }

    public class SmtpClient
    {
        public void SendMail(SmtpServer server, SmtpMail mail)
        {
            MimeMessage message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(mail.From.Address));
            foreach (MailAddress address in mail.To)
            {
                message.To.Add(MailboxAddress.Parse(address.Address));
            }
            message.Subject = mail.Subject;

            BodyBuilder builder = new BodyBuilder();
            builder.HtmlBody = mail.HtmlBody;
            builder.TextBody = mail.AutoTextBody ? Regex.Replace(mail.HtmlBody ?? string.Empty, "<[^>]*>", string.Empty) : mail.TextBody;
            foreach (Attachment attachment in mail.Attachments)
            {
                MimeEntity entity = builder.Attachments.Add(attachment.FileName);
                entity.ContentDisposition = new ContentDisposition(attachment.IsBodyText ? ContentDisposition.Inline : ContentDisposition.Attachment)
                {
                    // Le chemin est un chemin Windows : seul le nom du fichier est gardé.
                    FileName = attachment.FileName.Substring(attachment.FileName.LastIndexOfAny(new[] { '\\', '/' }) + 1)
                };
            }
            message.Body = builder.ToMessageBody();

            using (MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient())
            {
                client.Connect(server.Server, server.Port, SecureSocketOptions.Auto);
                if (client.Capabilities.HasFlag(SmtpCapabilities.Authentication) && !string.IsNullOrEmpty(server.User))
                {
                    client.Authenticate(server.User, server.Password);
                }
                client.Send(message);
                client.Disconnect(true);
            }
        }
    }
}
