/*
 * Holds one print job ticket: descriptive strings about the submitter and job, an optional run
 * length, destination and origin, nested media, finishing and miscellaneous settings, a list of
 * per-page-range settings and a list of tray bindings. Almost every member is optional, with null
 * meaning absent, and each Has property reports exactly that. The copy constructor gives the new
 * ticket its own nested settings and list elements. Equality compares members in turn and compares
 * both lists element by element and in order. The hash XORs together whatever is present, and
 * ToString lists each member or 'none'.
 */
using System.Collections.Generic;
using System.Text;
using Ixvera.Proglibs.Ipc2;

namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Plain old data-type that contains the print job settings (print quality controls, finishing, etc...)
    /// </summary>
    public class TicketSettings
    {
        /// <summary>
        /// Defines if variable Hostname exists.
        /// </summary>
        public bool HasHostname
        {
            get
            {
                // Only null counts as absent, so a zero-length host name still makes this true.
                return Hostname != null;
            }
        }

        /// <summary>
        /// Host name of the submitter
        /// </summary>
        public string Hostname { get; set; } = null;

        /// <summary>
        /// Defines if variable Username exists.
        /// </summary>
        public bool HasUsername
        {
            get
            {
                // Like the other string checks, this tests for null only; it does not look at the
                // string's content.
                return Username != null;
            }
        }

        /// <summary>
        /// User name of the submitter
        /// </summary>
        public string Username { get; set; } = null;

        /// <summary>
        /// Defines if variable Filename exists.
        /// </summary>
        public bool HasFilename
        {
            get
            {
                return Filename != null;
            }
        }

        /// <summary>
        /// File name of the job
        /// </summary>
        public string Filename { get; set; } = null;

        /// <summary>
        /// Defines if variable JobName exists.
        /// </summary>
        public bool HasJobName
        {
            get
            {
                return JobName != null;
            }
        }

        /// <summary>
        /// Name of the job
        /// </summary>
        public string JobName { get; set; } = null;

        /// <summary>
        /// Defines if variable RunLength exists.
        /// </summary>
        public bool HasRunLength
        {
            get
            {
                // RunLength is a nullable int, so this reports whether any value was set,
                // including zero.
                return RunLength.HasValue;
            }
        }

        /// <summary>
        /// Amount of copies per page set
        /// </summary>
        public int? RunLength { get; set; } = default(int?);

        /// <summary>
        /// Defines if variable QueueName exists.
        /// </summary>
        public bool HasQueueName
        {
            get
            {
                return QueueName != null;
            }
        }

        /// <summary>
        /// Queue name
        /// </summary>
        public string QueueName { get; set; } = null;

        /// <summary>
        /// Defines if variable SubmitterDocId exists.
        /// </summary>
        public bool HasSubmitterDocId
        {
            get
            {
                return SubmitterDocId != null;
            }
        }

        /// <summary>
        /// Document ID on the docbox server
        /// </summary>
        public string SubmitterDocId { get; set; } = null;

        /// <summary>
        /// Defines if variable DocboxName exists.
        /// </summary>
        public bool HasDocboxName
        {
            get
            {
                return DocboxName != null;
            }
        }

        /// <summary>
        /// Name of the docbox (in case of triad, id of the active docbox pair)
        /// </summary>
        public string DocboxName { get; set; } = null;

        /// <summary>
        /// Defines if variable Destination exists.
        /// </summary>
        public bool HasDestination
        {
            get
            {
                // Destination is a nullable enum, so absence is a missing value rather than any
                // particular enum member.
                return Destination.HasValue;
            }
        }

        /// <summary>
        /// Destination. Is it a ticket for a printed output output or for a data output?
        /// </summary>
        public Destination? Destination { get; set; } = default(Destination?);

        /// <summary>
        /// Defines if variable TicketOrigin exists.
        /// </summary>
        public bool HasTicketOrigin
        {
            get
            {
                // True whenever an origin was assigned, whichever TicketOrigin member it is.
                return TicketOrigin.HasValue;
            }
        }

        /// <summary>
        /// Which type of application creates this ticket?
        /// </summary>
        public TicketOrigin? TicketOrigin { get; set; } = default(TicketOrigin?);

        /// <summary>
        /// Defines if variable AccountId exists.
        /// </summary>
        public bool HasAccountId
        {
            get
            {
                return AccountId != null;
            }
        }

        /// <summary>
        /// Account Id
        /// </summary>
        public string AccountId { get; set; } = null;

        /// <summary>
        /// Defines if variable AgentName exists.
        /// </summary>
        public bool HasAgentName
        {
            get
            {
                return AgentName != null;
            }
        }

        /// <summary>
        /// Agent that produced this ticket.
        /// </summary>
        public string AgentName { get; set; } = null;

        /// <summary>
        /// Defines if variable AgentVersion exists.
        /// </summary>
        public bool HasAgentVersion
        {
            get
            {
                return AgentVersion != null;
            }
        }

        /// <summary>
        /// Agent version that produced this ticket.
        /// </summary>
        public string AgentVersion { get; set; } = null;

        /// <summary>
        /// Defines if variable Media exists.
        /// </summary>
        public bool HasMedia
        {
            get
            {
                // Media, Finishing and Misc start as null, so a new ticket reports all three as
                // absent until they are assigned.
                return Media != null;
            }
        }

        /// <summary>
        /// Media settings of the print job.
        /// </summary>
        public MediaSettings Media { get; set; } = null;

        /// <summary>
        /// Defines if variable Finishing exists.
        /// </summary>
        public bool HasFinishing
        {
            get
            {
                return Finishing != null;
            }
        }

        /// <summary>
        /// Finishing settings of the print job.
        /// </summary>
        public FinishingSettings Finishing { get; set; } = null;

        /// <summary>
        /// Defines if variable Misc exists.
        /// </summary>
        public bool HasMisc
        {
            get
            {
                return Misc != null;
            }
        }

        /// <summary>
        /// Uncategorized settings of the print job.
        /// </summary>
        public UncategorizedSettings Misc { get; set; } = null;

        /// <summary>
        /// Defines if variable PageProgram exists.
        /// </summary>
        public bool HasPageProgram
        {
            get
            {
                // A non-null but empty list still counts as present. The copy constructor and the
                // equality operator both keep absent and empty apart.
                return PageProgram != null;
            }
        }

        /// <summary>
        /// Describes individual page program based on page range specification.
        /// </summary>
        public List<PageRangeSettings> PageProgram { get; set; } = null;

        /// <summary>
        /// Defines if variable TrayToMediaMapping exists.
        /// </summary>
        public bool HasTrayToMediaMapping
        {
            get
            {
                // Like PageProgram, this reports the list itself, not whether it holds any tray
                // configurations.
                return TrayToMediaMapping != null;
            }
        }

        /// <summary>
        /// Tray configurations of this ticket. In case multiple trays are configured, will be in order of
        /// configuration, including duplicate trays.
        ///
        /// e.g:
        /// * 1st configuration -&gt; A4SEE
        /// * 2nd configuration -&gt; A5SEE
        /// * 3rd configuration -&gt; A4SEE
        ///
        ///
        /// Implementations should not validate the contents of this list.
        /// </summary>
        public List<TrayConfiguration> TrayToMediaMapping { get; set; } = null;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public TicketSettings()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public TicketSettings(TicketSettings orig)
        {
            // Strings are immutable, so sharing the same string instances does not tie the copy to
            // the original.
            Hostname = orig.Hostname;
            Username = orig.Username;
            Filename = orig.Filename;
            JobName = orig.JobName;
            // Nullable value members are copied as values, so an absent RunLength stays absent in
            // the copy.
            RunLength = orig.RunLength;
            QueueName = orig.QueueName;
            SubmitterDocId = orig.SubmitterDocId;
            DocboxName = orig.DocboxName;
            Destination = orig.Destination;
            TicketOrigin = orig.TicketOrigin;
            AccountId = orig.AccountId;
            AgentName = orig.AgentName;
            AgentVersion = orig.AgentVersion;
            MediaSettings mediaOrig = orig.Media;
            // Nested settings are rebuilt through their copy constructors, so changing the copy's
            // Media does not reach the original's Media object.
            Media = mediaOrig == null ? null : new MediaSettings(mediaOrig);
            FinishingSettings finishingOrig = orig.Finishing;
            Finishing = finishingOrig == null ? null : new FinishingSettings(finishingOrig);
            UncategorizedSettings miscOrig = orig.Misc;
            Misc = miscOrig == null ? null : new UncategorizedSettings(miscOrig);
            // A null list stays null in the copy instead of becoming an empty list, which keeps
            // HasPageProgram and equality behaving the same on both tickets.
            if (orig.PageProgram != null) {
                // The capacity is preset to the source count because exactly that many elements
                // are added next.
                PageProgram = new List<PageRangeSettings>(orig.PageProgram.Count);
                foreach (PageRangeSettings origElement in orig.PageProgram)
                {
                    // Each element is cloned through the PageRangeSettings copy constructor. That
                    // constructor reads the element's members directly, so the list must not
                    // contain null elements.
                    PageProgram.Add(new PageRangeSettings(origElement));
                }
            }
            if (orig.TrayToMediaMapping != null) {
                TrayToMediaMapping = new List<TrayConfiguration>(orig.TrayToMediaMapping.Count);
                foreach (TrayConfiguration origElement in orig.TrayToMediaMapping)
                {
                    // Each tray binding is cloned in the same order, duplicates included. A null
                    // Media inside an element stays null in the clone.
                    TrayToMediaMapping.Add(new TrayConfiguration(origElement));
                }
            }
        }

        /// <summary>
        /// Hash function
        /// </summary>
        public override int GetHashCode()
        {
            // Starts at zero, and each present member is XORed in. An absent member contributes
            // nothing, so a ticket with nothing set hashes to 0.
            int hash = 0;

            if (Hostname != null)
            {
                // String hashes are based on content, so two tickets holding equal but distinct
                // string instances hash alike here.
                hash ^= Hostname.GetHashCode();
            }
            if (Username != null)
            {
                hash ^= Username.GetHashCode();
            }
            if (Filename != null)
            {
                hash ^= Filename.GetHashCode();
            }
            if (JobName != null)
            {
                hash ^= JobName.GetHashCode();
            }
            if (RunLength != null)
            {
                // For a nullable that has a value, GetHashCode returns the underlying int's hash.
                // The null check keeps absent values out altogether.
                hash ^= RunLength.GetHashCode();
            }
            if (QueueName != null)
            {
                hash ^= QueueName.GetHashCode();
            }
            if (SubmitterDocId != null)
            {
                hash ^= SubmitterDocId.GetHashCode();
            }
            if (DocboxName != null)
            {
                hash ^= DocboxName.GetHashCode();
            }
            if (Destination != null)
            {
                // The nullable enum hashes as its underlying member, in the same way as RunLength.
                hash ^= Destination.GetHashCode();
            }
            if (TicketOrigin != null)
            {
                hash ^= TicketOrigin.GetHashCode();
            }
            if (AccountId != null)
            {
                hash ^= AccountId.GetHashCode();
            }
            if (AgentName != null)
            {
                hash ^= AgentName.GetHashCode();
            }
            if (AgentVersion != null)
            {
                hash ^= AgentVersion.GetHashCode();
            }
            if (Media != null)
            {
                // Nested settings contribute whatever their own GetHashCode returns.
                hash ^= Media.GetHashCode();
            }
            if (Finishing != null)
            {
                hash ^= Finishing.GetHashCode();
            }
            if (Misc != null)
            {
                hash ^= Misc.GetHashCode();
            }
            if (PageProgram != null)
            {
               // Every element is XORed in, and null elements are skipped. Because XOR gives the
               // same result in any order, the list's order does not change the hash.
               foreach (PageRangeSettings element in PageProgram)
               {
                   if (element != null)
                   {
                       hash ^= element.GetHashCode();
                   }
               }
            }
            if (TrayToMediaMapping != null)
            {
               // Tray bindings are folded in the same way as the page program, skipping null
               // entries.
               foreach (TrayConfiguration element in TrayToMediaMapping)
               {
                   if (element != null)
                   {
                       hash ^= element.GetHashCode();
                   }
               }
            }

            // The result mixes only the members checked above, which are the same members the
            // equality operator compares.
            return hash;
        }

        /// <summary>
        /// Equals function
        /// </summary>
        public override bool Equals(object obj)
        {
            // The type test rejects null and objects of other types before the cast, then defers
            // to the == operator so both paths agree.
            return obj is TicketSettings && this == (TicketSettings)obj;
        }

        /// <summary>
        /// Equality operator
        /// </summary>
        public static bool operator ==(TicketSettings lhs, TicketSettings rhs)
        {
            // Covers both the same instance and two null operands, which are treated as equal.
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }
            // Exactly one null operand makes the tickets unequal. Past this point both operands
            // can be dereferenced.
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null))
            {
                return false;
            }

            // Each step ANDs into result, so once a member differs the later comparisons are
            // skipped by short-circuiting.
            bool result = true;
            // Strings compare by content, ordinally; null equals only null.
            result = result && (lhs.Hostname == rhs.Hostname);
            result = result && (lhs.Username == rhs.Username);
            result = result && (lhs.Filename == rhs.Filename);
            result = result && (lhs.JobName == rhs.JobName);
            // Lifted nullable comparison: two missing values are equal, while a missing value and
            // a set one, even zero, are not.
            result = result && (lhs.RunLength == rhs.RunLength);
            result = result && (lhs.QueueName == rhs.QueueName);
            result = result && (lhs.SubmitterDocId == rhs.SubmitterDocId);
            result = result && (lhs.DocboxName == rhs.DocboxName);
            result = result && (lhs.Destination == rhs.Destination);
            result = result && (lhs.TicketOrigin == rhs.TicketOrigin);
            result = result && (lhs.AccountId == rhs.AccountId);
            result = result && (lhs.AgentName == rhs.AgentName);
            result = result && (lhs.AgentVersion == rhs.AgentVersion);
            // Nested settings are compared with their own == operator.
            result = result && (lhs.Media == rhs.Media);
            result = result && (lhs.Finishing == rhs.Finishing);
            result = result && (lhs.Misc == rhs.Misc);
            // Since && binds tighter than ||, this reads as "both null or both non-null". For
            // example, a null list against an empty list gives false.
            result = result && (lhs.PageProgram == null && rhs.PageProgram == null || lhs.PageProgram != null && rhs.PageProgram != null);
            // If result is still true here, both lists exist, so rhs.PageProgram can be used
            // safely below.
            if (result && lhs.PageProgram != null)
            {
                // Comparing counts first keeps rhs indexing within range in the loop that follows.
                result = result && (lhs.PageProgram.Count == rhs.PageProgram.Count);
                // The loop condition includes result, so it stops at the first mismatching
                // element.
                for (int i = 0; result && (i < lhs.PageProgram.Count); i++)
                { 
                    // Elements compare with the PageRangeSettings operator, which also handles
                    // null entries. Order matters, so lists holding the same elements in a
                    // different order are unequal.
                    result = result && (lhs.PageProgram[i] == rhs.PageProgram[i]);
                }
            }
            // Tray mappings use the same absent-versus-present rule as the page program.
            result = result && (lhs.TrayToMediaMapping == null && rhs.TrayToMediaMapping == null || lhs.TrayToMediaMapping != null && rhs.TrayToMediaMapping != null);
            if (result && lhs.TrayToMediaMapping != null)
            {
                // The lists must have the same length, duplicates included, before the elements
                // are compared.
                result = result && (lhs.TrayToMediaMapping.Count == rhs.TrayToMediaMapping.Count);
                for (int i = 0; result && (i < lhs.TrayToMediaMapping.Count); i++)
                { 
                    // Position matters, so configurations [A4, A5, A4] and [A4, A4, A5] are
                    // unequal even though they hold the same entries.
                    result = result && (lhs.TrayToMediaMapping[i] == rhs.TrayToMediaMapping[i]);
                }
            }

            // True only if every member and every list element matched.
            return result;
        }

        /// <summary>
        /// Non-equality operator
        /// </summary>
        public static bool operator !=(TicketSettings lhs, TicketSettings rhs)
        {
            // Defined as the negation of ==, so the two operators never disagree.
            return !(lhs == rhs);
        }

        /// <summary>
        /// String representation for debug/logging purposes.
        /// </summary>
        public override string ToString()
        {
            // Builds "TicketSettings" followed by one "; name=value" part per member, in
            // declaration order.
            StringBuilder sb = new StringBuilder();
            sb.Append("TicketSettings");
            if (Hostname != null)
            {
                sb.Append("; hostname=");
                sb.Append(Hostname.ToString());
            }
            else
            {
                // Absent members are written as 'none' so that every member name appears in the
                // output.
                sb.Append("; hostname='none'");
            }
            if (Username != null)
            {
                sb.Append("; username=");
                sb.Append(Username.ToString());
            }
            else
            {
                sb.Append("; username='none'");
            }
            if (Filename != null)
            {
                sb.Append("; filename=");
                sb.Append(Filename.ToString());
            }
            else
            {
                sb.Append("; filename='none'");
            }
            if (JobName != null)
            {
                sb.Append("; job_name=");
                sb.Append(JobName.ToString());
            }
            else
            {
                sb.Append("; job_name='none'");
            }
            if (RunLength != null)
            {
                sb.Append("; run_length=");
                // A nullable with a value prints its underlying number.
                sb.Append(RunLength.ToString());
            }
            else
            {
                sb.Append("; run_length='none'");
            }
            if (QueueName != null)
            {
                sb.Append("; queue_name=");
                sb.Append(QueueName.ToString());
            }
            else
            {
                sb.Append("; queue_name='none'");
            }
            if (SubmitterDocId != null)
            {
                sb.Append("; submitter_doc_id=");
                sb.Append(SubmitterDocId.ToString());
            }
            else
            {
                sb.Append("; submitter_doc_id='none'");
            }
            if (DocboxName != null)
            {
                sb.Append("; docbox_name=");
                sb.Append(DocboxName.ToString());
            }
            else
            {
                sb.Append("; docbox_name='none'");
            }
            if (Destination != null)
            {
                sb.Append("; destination=");
                // A nullable enum with a value prints the member's name.
                sb.Append(Destination.ToString());
            }
            else
            {
                sb.Append("; destination='none'");
            }
            if (TicketOrigin != null)
            {
                sb.Append("; ticket_origin=");
                sb.Append(TicketOrigin.ToString());
            }
            else
            {
                sb.Append("; ticket_origin='none'");
            }
            if (AccountId != null)
            {
                sb.Append("; account_id=");
                sb.Append(AccountId.ToString());
            }
            else
            {
                sb.Append("; account_id='none'");
            }
            if (AgentName != null)
            {
                sb.Append("; agent_name=");
                sb.Append(AgentName.ToString());
            }
            else
            {
                sb.Append("; agent_name='none'");
            }
            if (AgentVersion != null)
            {
                sb.Append("; agent_version=");
                sb.Append(AgentVersion.ToString());
            }
            else
            {
                sb.Append("; agent_version='none'");
            }
            if (Media != null)
            {
                sb.Append("; media=");
                // Nested settings are embedded inline using their own ToString output.
                sb.Append(Media.ToString());
            }
            else
            {
                sb.Append("; media='none'");
            }
            if (Finishing != null)
            {
                sb.Append("; finishing=");
                sb.Append(Finishing.ToString());
            }
            else
            {
                sb.Append("; finishing='none'");
            }
            if (Misc != null)
            {
                sb.Append("; misc=");
                sb.Append(Misc.ToString());
            }
            else
            {
                sb.Append("; misc='none'");
            }
            if (PageProgram != null)
            {
                sb.Append("; page_program=");
                // The list is appended through the list object's own ToString, not element by
                // element.
                sb.Append(PageProgram.ToString());
            }
            else
            {
                sb.Append("; page_program='none'");
            }
            if (TrayToMediaMapping != null)
            {
                sb.Append("; tray_to_media_mapping=");
                sb.Append(TrayToMediaMapping.ToString());
            }
            else
            {
                sb.Append("; tray_to_media_mapping='none'");
            }

            // The result is one line meant for debug and log output.
            return sb.ToString();
        }

    }
}
