/*
 * A list of VatRate entries with totals, text parsing and two element-wise combining operations
 * that pair rates by position, so after the first fill both lists need the same count and ordering
 * for anything to happen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EjViewer.Reports
{
	internal class VatRateList : List<VatRate>
	{
		/// <summary>
		/// An empty list sums to 0.
		/// </summary>
		public double RcptTotSum()
		{
			double sum = 0;

			foreach (VatRate vatRate in this)
			{
				sum += vatRate.RcptTot;
			}

			return sum;
		}

		public double RcptVatSum()
		{
			double sum = 0;

			foreach (VatRate vatRate in this)
			{
				sum += vatRate.RcptVat;
			}

			return sum;
		}

		/// <summary>
		/// Replaces the contents with one rate per '/'-separated part, so a trailing '/' yields an
		/// extra, undefined rate from an empty part.
		/// </summary>
		public void GetVatRates(string vatRatesText)
		{
			Clear();

			string[] vatRateParamsText = vatRatesText.Split(new char[] { '/' });

			foreach(string vatRateParamsOneText in vatRateParamsText)
			{
				this.Add(new VatRate(vatRateParamsOneText));
			}
		}

		public void MergeVatRates(VatRateList vatRates, bool zw)
		{
			VatRate vatRate;

			// An empty list takes copies of every incoming rate, marking a copy undefined when its
			// IsZWPTU differs from zw.
			if (this.Count == 0)
			{
				foreach (VatRate rate in vatRates)
				{
					vatRate = new VatRate(rate);

					if (zw != rate.IsZWPTU)
					{
						vatRate.IsDefined = false;
					}

					this.Add(new VatRate(vatRate));
				}
			}
			else if (this.Count == vatRates.Count)
			{
				for (int i = 0; i < this.Count; i++)
				{
					this[i].Merge(vatRates[i], zw);
				}
			}
		}

		public void UpdateForExistingItems(VatRateList vatRates, bool zw)
		{
			// A count mismatch silently skips the update.
			if (vatRates.Count == this.Count)
			{
				for (int i = 0; i < this.Count; i++)
				{
					this[i].Update(vatRates[i], zw);
				}
			}
		}
	}
}
