using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Functions;

namespace NicheXploit
{
    using Channel = ChannelManager.Channel;

    /// <summary>
    /// The report engine. Both entry points run on the BackgroundWorker that Main.Step3 starts:
    /// they work through the nine steps that the Status window lists, write the HTML report and
    /// hand the third panel back to Main.
    /// </summary>
    public static class Checker
    {
        /// <summary>
        /// How many channels are asked for each keyword.
        /// </summary>
        private const int CHANNELS_PER_KEYWORD = 50;

        private static readonly string[] STEPS = {
            "Getting channels for the keywords",
            "Calculating earning potential for the channels",
            "Calculating which channels are earning well",
            "Calculating how much time is needed to make money",
            "Finding channels that failed",
            "Calculating average earnings per video",
            "Calculating minimum time needed for success",
            "Calculating best interval between videos",
            "Calculating minimum investment required to succeed" };

        private static readonly string[] FIGURES = {
            "Channels analyzed",
            "Earning potential of a channel per month (average)",
            "Channels earning well",
            "Time needed to make money (average months running of the channels earning well)",
            "Channels that failed",
            "Average earnings per video",
            "Minimum time needed for success",
            "Best interval between videos",
            "Minimum investment required to succeed" };

        /// <summary>
        /// The channels of the last report; ShowResult lists and extends this same list.
        /// </summary>
        public static List<Channel> channels = new List<Channel>();

        /// <summary>
        /// What one channel earns with the user's values.
        /// </summary>
        private class Figures
        {
            public Channel Channel;
            public int Days;
            public int Months;
            public decimal Earnings;
            public decimal PerMonth;

            public Figures(Channel channel, decimal valuePerView)
            {
                Channel = channel;
                Days = (int)(DateTime.Now - channel.PublishAt).TotalDays;
                // Whole months of 30 days, at least one, so a new channel is not divided by zero.
                Months = Math.Max(1, Days / 30);
                Earnings = channel.Views * valuePerView;
                PerMonth = Earnings / Months;
            }
        }

        /// <summary>
        /// Takes the channels removed from the current report out of the next one.
        /// </summary>
        public static void AddRemovedChannel(List<Channel> removedChannels)
        {
            channels.RemoveAll(x => removedChannels.Exists(r => r.URL == x.URL));
        }

        /// <summary>
        /// Gathers the channels of each keyword of Globals.Information, once each, then reports.
        /// </summary>
        public static void GetInformation(string fileName)
        {
            Information info = Globals.Information;
            ShowStep(1);
            List<Channel> found = new List<Channel>();
            foreach (string keyword in new string[] { info.Keyword1, info.Keyword2, info.Keyword3, info.Keyword4, info.Keyword5 })
            {
                if (string.IsNullOrWhiteSpace(keyword))
                {
                    continue;
                }
                Globals.Status.SetSmallTextDescription("Searching channels for \"" + keyword.Trim() + "\"");
                foreach (Channel channel in ChannelManager.GetChannelsforKeywords(keyword.Trim(), CHANNELS_PER_KEYWORD))
                {
                    if (!found.Exists(x => x.URL == channel.URL))
                    {
                        found.Add(channel);
                    }
                }
            }
            channels = found;
            Analyze(fileName);
        }

        /// <summary>
        /// Reports on the channels as ShowResult left them, without a new search.
        /// </summary>
        public static void GetInformationAgain(string fileName)
        {
            ShowStep(1);
            Analyze(fileName);
        }

        private static void ShowStep(int step)
        {
            Globals.Status.SetText(STEPS[step - 1]);
            Globals.Status.SetSmallTextDescription("Step " + step + " of " + STEPS.Length);
        }

        private static void Analyze(string fileName)
        {
            Information info = Globals.Information;
            List<Channel> blacklisted = ChannelManager.GetBlackListedChannels();
            channels.RemoveAll(x => blacklisted.Exists(b => b.URL == x.URL));
            string[] figures = new string[STEPS.Length];
            figures[0] = channels.Count.ToString();

            // Unchecked methods are zero in Information, so the sum holds only the chosen ones.
            decimal valuePerView = info.LeadAdvValue + info.LeadPromoValue
                + info.LeadGrabValue * info.LeadGrabExpectedConversion / 100
                + info.LeadSaleValue * info.LeadSaleExpectedConversion / 100;
            ShowStep(2);
            List<Figures> all = channels.Select(x => new Figures(x, valuePerView)).ToList();
            figures[1] = all.Any() ? Money(all.Average(x => x.PerMonth)) : "-";

            ShowStep(3);
            List<Figures> earning = all.Where(x => x.PerMonth >= info.MonthlyBreakeven).ToList();
            figures[2] = earning.Count + " of " + all.Count;
            const string NONE = "no channel earns well";

            ShowStep(4);
            figures[3] = earning.Any() ? Number(earning.Average(x => (decimal)x.Months), "N1") + " months" : NONE;

            ShowStep(5);
            List<Figures> failed = all.Where(x => x.PerMonth < info.MonthlyBreakeven).ToList();
            figures[4] = failed.Count + " of " + all.Count;

            ShowStep(6);
            long videos = all.Sum(x => x.Channel.TotalVideos);
            figures[5] = videos > 0 ? Money(all.Sum(x => x.Earnings) / videos) : "-";

            ShowStep(7);
            figures[6] = earning.Any() ? earning.Min(x => x.Months) + " months" : NONE;

            ShowStep(8);
            List<Figures> withVideos = earning.Where(x => x.Channel.TotalVideos > 0).ToList();
            figures[7] = withVideos.Any() ? Number(withVideos.Average(x => (decimal)x.Days / x.Channel.TotalVideos), "N1") + " days" : NONE;

            ShowStep(9);
            figures[8] = earning.Any() ? Money(info.ExpensePerVideo * earning.Min(x => x.Channel.TotalVideos)) : NONE;

            File.WriteAllText(fileName, Report(info, valuePerView, figures, earning, failed), Encoding.UTF8);

            Globals.Status.CloseThreadSafe();
            Main main = Globals.MainWindow;
            main.CompleteReport(fileName, delegate
            {
                main.reportFileName = fileName;
                main.panelpart1.Visible = false;
                main.panelpart2.Visible = false;
                main.panelpart3.Visible = true;
            });
        }

        private static string Number(decimal value, string format)
        {
            return value.ToString(format, CultureInfo.InvariantCulture);
        }

        private static string Money(decimal value)
        {
            return "$" + Number(value, "N2");
        }

        private static string Row(params string[] cells)
        {
            return "<tr><td>" + string.Join("</td><td>", cells) + "</td></tr>\n";
        }

        private static string Report(Information info, decimal valuePerView, string[] figures, List<Figures> earning, List<Figures> failed)
        {
            StringBuilder html = new StringBuilder();
            string niche = info.NicheName.Trim().HtmlEncode();
            html.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Niche report: " + niche + "</title></head><body>\n");
            html.Append("<h1>Niche report: " + niche + "</h1>\n");
            string[] keywords = new string[] { info.Keyword1, info.Keyword2, info.Keyword3, info.Keyword4, info.Keyword5 }.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim().HtmlEncode()).ToArray();
            html.Append("<p>Keywords: " + string.Join(", ", keywords) + "</p>\n");

            html.Append("<h2>Your values</h2>\n<table>\n");
            if (info.Advertisment)
            {
                html.Append(Row("Advertisement, value of each 1,000 views", Money(info.LeadAdvValue * 1000)));
            }
            if (info.LeadGrabbing)
            {
                html.Append(Row("Lead grabbing, value of each lead", Money(info.LeadGrabValue) + " at " + Number(info.LeadGrabExpectedConversion, "0.##") + "% conversion"));
            }
            if (info.PromotionalVideos)
            {
                html.Append(Row("Promotional videos, value of each 1,000 views", Money(info.LeadPromoValue * 1000)));
            }
            if (info.Sales)
            {
                html.Append(Row("Sales, value of each sale", Money(info.LeadSaleValue) + " at " + Number(info.LeadSaleExpectedConversion, "0.##") + "% conversion"));
            }
            html.Append(Row("Monthly break-even", Money(info.MonthlyBreakeven)));
            html.Append(Row("Expense per video", Money(info.ExpensePerVideo)));
            html.Append(Row("Earnings of one view", "$" + Number(valuePerView, "0.00##")));
            html.Append("</table>\n");

            if (earning.Count + failed.Count == 0)
            {
                html.Append("<p>No channel was found for these keywords.</p>\n</body></html>\n");
                return html.ToString();
            }

            html.Append("<h2>Findings</h2>\n<table>\n");
            for (int i = 0; i < FIGURES.Length; i++)
            {
                html.Append(Row((i + 1) + ". " + FIGURES[i], figures[i]));
            }
            html.Append("</table>\n");
            Channels(html, "Channels that earn well", earning);
            Channels(html, "Channels that failed", failed);
            html.Append("</body></html>\n");
            return html.ToString();
        }

        private static void Channels(StringBuilder html, string heading, List<Figures> list)
        {
            html.Append("<h2>" + heading + "</h2>\n");
            if (!list.Any())
            {
                html.Append("<p>None.</p>\n");
                return;
            }
            html.Append("<table>\n<tr><th>Channel</th><th>Published On</th><th>Months running</th><th>Views</th><th>Subscribers</th><th>Videos</th><th>Earnings</th><th>Earnings per month</th></tr>\n");
            foreach (Figures x in list)
            {
                Channel c = x.Channel;
                html.Append(Row("<a href=\"https://www.youtube.com/channel/" + c.URL.URLEncode() + "\">" + c.Title.HtmlEncode() + "</a>", c.date,
                    x.Months.ToString(), Number(c.Views, "N0"), Number(c.Subscribers, "N0"), Number(c.TotalVideos, "N0"), Money(x.Earnings), Money(x.PerMonth)));
            }
            html.Append("</table>\n");
        }
    }
}
