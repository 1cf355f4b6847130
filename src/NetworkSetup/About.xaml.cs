/*
 * Fills the about page: it pulls the version number out of the running assembly's full name into
 * VersionText, then appends a fixed list of supported device, region and carrier rows to
 * SupportedTarget.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using System.Reflection;

namespace NetworkSetup
{
	public partial class About : PhoneApplicationPage
	{
		// 생성자
		public About()
		{
			// VersionText and SupportedTarget are created from the XAML here, so they cannot be
			// used before this call.
			InitializeComponent();

			string assemblyName = Assembly.GetExecutingAssembly().FullName;
			string[] arrayLine;
			arrayLine = assemblyName.Split(',');
			string nextLine = arrayLine[1];
			arrayLine = nextLine.Split('=');
			String version = arrayLine[1].Trim();

			VersionText.Text = version;

			// Each += keeps any text from the XAML and adds one tab-separated row ending in a
			// newline, so the rows show in this order.
			SupportedTarget.Text += "MX-E900\t Italy Vellano\n";
			SupportedTarget.Text += "MX-C900\t Australia Eltera\n";
			SupportedTarget.Text += "MX-E900\t Singapore\tCallaBex\n";
			SupportedTarget.Text += "MX-E900\t Singapore\tRalveFen\n";
			SupportedTarget.Text += "MX-E900\t Australia\tDalvedor\n";
			
			SupportedTarget.Text += "MX-E900\t Portugal\tZalvimex\n";
			SupportedTarget.Text += "MX-E900\t Portugal\topen market\n";
			SupportedTarget.Text += "MX-E900\t Slovenia\topen market\n";
			SupportedTarget.Text += "MX-E900\t Germany\topen market\n";
			SupportedTarget.Text += "MX-E900\t Poland\topen market\n";
			SupportedTarget.Text += "MX-E900\t Greece\topen market\n";
			SupportedTarget.Text += "MX-E900\t France\topen market\n";
			SupportedTarget.Text += "MX-E900\t Egypt\topen market\n";
			SupportedTarget.Text += "MX-E900\t Spain\topen market\n";
			SupportedTarget.Text += "MX-E900\t Czech, Slovakia\topen market\n";
			SupportedTarget.Text += "MX-E900\t Eastern Europe open market\n";
			SupportedTarget.Text += "MX-E900\t United Kingdom\topen market\n";
			SupportedTarget.Text += "MX-E900\t Nothern Europe\topen market\n";
			SupportedTarget.Text += "MX-E900\t Netherlands, Belgium open market\n";
			SupportedTarget.Text += "MX-E900\t Switzerland, Austria open market\n";

		}
	}
}
