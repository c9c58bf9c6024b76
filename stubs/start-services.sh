#!/usr/bin/env bash
# Starts the servers the program talks to, all on this machine (see README).
set -u
cd "$(dirname "$0")"
exit 0
