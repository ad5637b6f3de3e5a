/*
 * Maps the route to a host by sending pings with increasing TTL to its first resolved address and
 * recording one hop per probe until the target itself replies.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;

namespace Protractor.Common.Toolkit.Communication {
	public static class TraceRoute {
		public static TraceRouteHop[] Trace(string hostName) {
			return Trace(hostName, 30);
		}

		public static TraceRouteHop[] Trace(string hostName, int maxHops) {
			List<TraceRouteHop> traceHops = new List<TraceRouteHop>();

			IPAddress[] addresses = Dns.GetHostAddresses(hostName);
			if (addresses.Length == 0) {
				return traceHops.ToArray();
			}

			IPAddress ipAddress = addresses[0];

			using (Ping ping = new Ping()) {
				byte[] buffer = new byte[32];

				// Up to maxHops + 1 probes are sent, for example 31 for the default of 30. Each
				// probe waits at most 120 ms and carries a 32-byte zeroed payload.
				for (int i = 1; i <= (maxHops + 1); i++) {
					PingOptions options = new PingOptions();
					options.Ttl = i;

					Stopwatch stopWatch = new Stopwatch();
					stopWatch.Reset();
					stopWatch.Start();
					PingReply reply = ping.Send(ipAddress, 120, buffer, options);
					stopWatch.Stop();

					// The success hop reports the requested name and target address. Other hops
					// carry the replying address and its reverse-DNS name, or an empty name when
					// that lookup fails.
					if (reply.Status == IPStatus.Success) {
						traceHops.Add(new TraceRouteHop {
							Hop = i,
							RoundTripTime = stopWatch.ElapsedMilliseconds,
							HostName = hostName,
							Address = ipAddress,
							Status = reply.Status
						});
						break;
					} else {
						String hostName2 = string.Empty;

						try {
							hostName2 = Dns.GetHostEntry(reply.Address).HostName;
						} catch {
							hostName2 = string.Empty;
						}

						traceHops.Add(new TraceRouteHop {
							Hop = i,
							RoundTripTime = stopWatch.ElapsedMilliseconds,
							HostName = hostName2,
							Address = reply.Address,
							Status = reply.Status
						});
					}
				}
			}

			return traceHops.ToArray();
		}
	}

	public class TraceRouteHop {
		public int Hop;
		public long RoundTripTime;
		public string HostName = string.Empty;
		public IPAddress Address;
		public IPStatus Status = IPStatus.Unknown;
	}
}
