<?xml version="1.0" encoding="utf-8"?>
<!-- Placeholder style library: the factory-default theme (Constants.DefaultStyle). -->
<styleLibrary name="Office2013 - Dark Gray" />
